/*
 * Runs the workforce building: it activates the building once the mine reaches the set pick level,
 * plays its unlock moment and reacts to worker dialog events. A pick result at exactly the
 * manpower level activates the player's ManPowerEntry and raises pre-for-open for OPEN/MINE. This
 * object hears that request too: it plays dialog music, focuses the camera, hides the panels,
 * shakes the camera and animates mObjectActive, whose completion raises the open request. The done
 * event restores the music, shows the MAN_POWER panel, updates the WORKER mission and grants
 * rewards. On load, Start checks a saved MANPOWER event against the mine level and moves the
 * building into place if it is active.
 */
using UnityEngine;
using System.Collections;
using MiningVillage;

public class BuildObjectManPower : MonoBehaviour
{
    /// <summary>
    /// Moved to Vector3.zero when the building becomes active, both on the first unlock and on
    /// load.
    /// </summary>
    [SerializeField]
    private GameObject mObjectActive;

    /// <summary>
    /// Target of the spread animation, which plays on every MAN_POWER home panel announcement.
    /// </summary>
    [SerializeField]
    private GameObject mObjectSpread;

    /// <summary>
    /// Camera target for MAN_POWER subtype 0; the collector reads its transform directly, so it
    /// must be assigned in the scene.
    /// </summary>
    [SerializeField]
    private GameObject mFocusObject;

    private BUILD_TYPE mObjectType = BUILD_TYPE.BUILD_MAN_POWER;

    private PlayerManager mPlayerManager;
        
    //Mine
    private void MineBus_OnResponseForUpdateResultOfPick(MineEntry mineEntry)
    {
        if (mineEntry == null)
        {
            return;
        }

        // Equality, not >=: only a pick result landing exactly on the threshold starts the unlock.
        // With a threshold of 10, results at 9 and 11 do nothing.
        if (ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel)
        {
            // The entry is activated first, then the same level is forwarded as the pre-for-open
            // request that this object also listens to.
            PlayerManager.Instance.ManPowerEntry.apiActive();
            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MINE.ToString(), mineEntry.PickLevel);            
        }
    }
    
    //Event
    private void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level)
    {
        if (StringUtils.isBlank(trigger))
        {
            return;
        }

        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        // Matches the OPEN/MINE request at the manpower mine level, including the one this object
        // raised itself from the pick result.
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            //manpower
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE == level)
                {
                    StartCoroutine(CoroutineEventPreForOpenOfManPower());
                }
            }
        }
    }

    private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {
        if(eventEntry == null)
        {
            return;
        }

        if (StringUtils.isBlank(eventEntry.EventSubTrigger))
        {
            return;
        }
        
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            //manpower
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
                {
                    EventDoneForOpenOfManPower();
                }
            }
        }
    }

    private void EventBus_OnRequestEventForOpenWorkerDelegate(string trigger, string subTrigger)
    {
        if(StringUtils.isBlank(trigger))
        {
            return;
        }

        // Only the WORKER trigger is checked and the sub-trigger is not read. This repeats the
        // dialog setup of the unlock, without the shake or the move.
        if (string.Equals(EVENT_TRIGGER.WORKER.ToString(), trigger))
        {
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
            UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);           
            ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MAN_POWER, 0);            
        }
    }

    private void EventBus_OnRequestEventDoneForOpenWorkerDelegate(WorkerEntry workerEntry)
    {
        if (workerEntry == null)
        {
            AppLogger.getDefault()
                .error("WorkerObjectBase EventBus_OnRequestEventDoneForOpenWorkerDelegate null worker entry");
            return;
        }

        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MAN_POWER);
        // Once the worker dialog is done, the camera returns to the MINE focus.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);        
    }


    //FocusBase
    private void ObjectBus_OnObjectCollectFocus(EventFocusEntry entry)
    {
        if (entry == null)
        {
            return;
        }
        
        if (entry.FocusType == FOCUS_TYPE.MAN_POWER && entry.FocusSubType == 0)
        {
            entry.FocusTransform = mFocusObject.transform;
        }        
    }

    private void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MAN_POWER)
        {
            // Runs on every MAN_POWER announcement on the bus, not only during the unlock.
            StartCoroutine(UnityUtils.CoroutineItweenSpread(mObjectSpread, 0.05f));
        }
    }

    //Event
    private IEnumerator CoroutineEventPreForOpenOfManPower()
    {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MAN_POWER, 0);

        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);

        // Music, focus and panel hiding happen at once; the open request waits for the one-second
        // pause and then for the move's completion callback, which is named by string.
        ObjectBus.OnObjectShakeCam();
        yield return new WaitForSeconds(1f);

        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(mObjectActive,
            Vector3.zero, gameObject, "CompleteEventPreForOpenOfManPower", ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
    }

    private void CompleteEventPreForOpenOfManPower()
    {
        // Reached by name from the move callback, so renaming it means updating the string in
        // CoroutineEventPreForOpenOfManPower.
        EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MINE.ToString(),
            ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE);
    }

    private void EventDoneForOpenOfManPower()
    {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);        
        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MAN_POWER);
        // Mission progress and the post-event reward are granted only here; the worker dialog
        // handlers do not call them.
        MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.WORKER);

        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        playerEntry.apiIncreagePlayerRewardItemAfterEvent();
    }
    
    // Use this for initialization
    void Awake()
    {
        Mine.MineBus.onResponseForUpdateResultOfPick += MineBus_OnResponseForUpdateResultOfPick;
        MiningVillage.EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        MiningVillage.EventBus.onRequestEventForOpenWorkerDelegate += EventBus_OnRequestEventForOpenWorkerDelegate;
        MiningVillage.EventBus.onRequestEventDoneForOpenWorkerDelegate += EventBus_OnRequestEventDoneForOpenWorkerDelegate;
        MiningVillage.ObjectBus.onObjectCollectFocus += ObjectBus_OnObjectCollectFocus;
        UIHome.UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
    }

    void OnDestroy()
    {
        Mine.MineBus.onResponseForUpdateResultOfPick -= MineBus_OnResponseForUpdateResultOfPick;
        MiningVillage.EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        MiningVillage.EventBus.onRequestEventForOpenWorkerDelegate -= EventBus_OnRequestEventForOpenWorkerDelegate;
        MiningVillage.EventBus.onRequestEventDoneForOpenWorkerDelegate -= EventBus_OnRequestEventDoneForOpenWorkerDelegate;
        MiningVillage.ObjectBus.onObjectCollectFocus -= ObjectBus_OnObjectCollectFocus;
        UIHome.UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
    }

    // Use this for initialization
    void Start()
    {
        mPlayerManager = PlayerManager.Instance;
        
        // PlayerManager is cached here, after Awake, and CoroutineActive reads it.
        StartCoroutine(CoroutineActive(ConstantObject.OBJECT_ACTIVE_DUATION));        
    }

    private IEnumerator CoroutineActive(float activeDuration)
    {
        // Waits one second before the check, then another before reading Active, so an activation
        // from CheckingEventOfActive counts for the move below.
        yield return new WaitForSeconds(1f);
        //manpower, metro, home building
        CheckingEventOfActive();

        yield return new WaitForSeconds(1f);

        ManPowerEntry manPowerEntry = mPlayerManager.ManPowerEntry;
        if (manPowerEntry != null && manPowerEntry.Active)
        {
            // Uses the regular OBJECT_ACTIVE_DUATION rather than the first-unlock duration used in
            // the scripted event.
            StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectActive, new Vector3(0, 0, 0), activeDuration));            
        }
    }

    //다른 buil, event
    private void CheckingEventOfActive()
    {
        // Looks up the saved open event for the MANPOWER sub-trigger; if none is recorded, nothing
        // is activated here.
        EventEntry eventOpenMetro = PlayerManager.Instance.ListEventEntry.findEventOpenEntryByOpenSubTrigger(EVENT_SUB_TRIGGER.MANPOWER.ToString());
        if (eventOpenMetro == null)
        {
            return;
        }

        int eventLevel = eventOpenMetro.EventLevel;
        int playerMineLevel = mPlayerManager.findMineEntry().PickLevel;

        // Activates once the mine has reached the event's level. With event level 5, pick levels 5
        // and 7 activate it and pick level 4 does not.
        if (eventLevel <= playerMineLevel)
        {
            mPlayerManager.ManPowerEntry.apiActive();
        }
    }

}
