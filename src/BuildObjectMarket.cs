/*
 * Runs the market building's unlock sequence and keeps its scene objects in step with the market's
 * state. When a mine pick reaches exactly the market's opening level, the market entry is
 * activated and a pre-open event is raised. This class handles that event itself: it shakes the
 * camera, waits one second, and slides mObjectActive into place. At the end of the slide it raises
 * the open event, and when the matching done event returns it restores music and panels and grants
 * the reward. On load, Start repeats the activation check from saved event data so an
 * already-unlocked market appears without replaying the sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Mine;
using UIHome;
using Market;
using MiningVillage;

public class BuildObjectMarket : MonoBehaviour
{
    /// <summary>
    /// Moved to Vector3.zero once the market is active, both during the opening sequence and on
    /// every load.
    /// </summary>
    [SerializeField]
    private GameObject mObjectActive;

    /// <summary>
    /// Plays the spread animation each time the market home panel is shown and on every sub-market
    /// tax update.
    /// </summary>
    [SerializeField]
    private GameObject mObjectSpread;

    /// <summary>
    /// Its transform is handed out as the camera focus target for FOCUS_TYPE.MARKET, sub-type 0.
    /// </summary>
    [SerializeField]
    private GameObject mFocusObject;

    private PlayerManager mPlayerManager;

    /// <summary>
    /// Nothing in this class reassigns it, so the BUILD_MARKET check in the tax callback always
    /// passes.
    /// </summary>
    private BUILD_TYPE mObjectType = BUILD_TYPE.BUILD_MARKET;

    private void MineBus_OnResponseForUpdateResultOfPick(MineEntry mineEntry)
    {
        if (mineEntry == null)
        {
            return;
        }

        // The test is equality, not "at least", so a pick result that lands above the opening
        // level does not start the event here. Those cases are picked up by CheckingEventOfActive
        // on the next load.
        if (ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel)
        {
            // Activation is requested before the event is raised, so the market is already marked
            // active while the animation plays.
            PlayerManager.Instance.MarketEntry.apiActive();

            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                              EVENT_SUB_TRIGGER.MINE.ToString(),
                                              mineEntry.PickLevel);
        }
    }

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

        // Only the OPEN/MINE pair at the market's level starts the sequence. Any other trigger,
        // sub-trigger or level is ignored, because other buildings listen on the same bus.
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger)
                && ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == level)
            {
                StartCoroutine(CoroutineEventPreForOpenOfMarket());
            }
        }
    }

    private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {
        if (eventEntry == null)
        {
            return;
        }

        if (StringUtils.isBlank(eventEntry.EventSubTrigger))
        {
            return;
        }

        // A null EventTrigger just fails string.Equals, so only EventSubTrigger needs the explicit
        // blank check.
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger)
                && ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
            {
                EventDoneForOpenOfMarket();
            }
        }
    }

    private void EventBus_OnRequestEventForOpenSubMarketDelegate(string trigger, string subTrigger)
    {
        if (StringUtils.isBlank(trigger))
        {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.MARKET.ToString(), trigger))
        {
            // Hides the home panel and points the camera at the market while the sub-market dialog
            // runs. The done handler below reverses each of these steps.
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
            UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);
            ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MARKET, 0);
            
        }
    }

    private void EventBus_OnRequestEventDoneForOpenSubMarketDelegate(SubMarketEntry submarketEntry)
    {
        if (submarketEntry == null)
        {
            AppLogger.getDefault().error("WorkerObjectBase EventBus_OnRequestEventDoneForOpenMarketDelegate null worker entry");
            return;
        }

        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MARKET);
        // The camera goes back to the mine rather than the market, and the mission progress for
        // SUB_MARKET is reported once per completed sub-market event.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
        MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.SUB_MARKET);
    }

    private void ObjectBus_OnObjectCollectFocus(EventFocusEntry entry)
    {
        if (entry == null)
        {
            return;
        }

        // Fills the focus transform only for the market's own entry; every other entry is left
        // untouched.
        if (entry.FocusType == FOCUS_TYPE.MARKET && entry.FocusSubType == 0)
        {
            entry.FocusTransform = mFocusObject.transform;
        }
    }

    private void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MARKET)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(mObjectSpread, 0.05f));
        }
    }


    private void onResponseForIncreageTaxFeeOfSubMarketCallBack(bool hasFull, SubMarketEntry subMarketEntry)
    {
        // Replays the spread whatever hasFull says, so each tax increase produces a bounce.
        if (mObjectType == BUILD_TYPE.BUILD_MARKET)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(mObjectSpread, 0.05f));
        }
    }

    IEnumerator CoroutineEventPreForOpenOfMarket()
    {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MARKET, 0);
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);
        // The one-second wait lets the shake and the camera refocus play before the building
        // starts to move.
        ObjectBus.OnObjectShakeCam();

        yield return new WaitForSeconds(1.0f);

        // iTween calls the completion by its method name on this.gameObject, so renaming
        // CompleteEventPreForOpenOfMarket silently breaks the chain.
        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(mObjectActive,
                                                                     Vector3.zero,
                                                                     this.gameObject,
                                                                     "CompleteEventPreForOpenOfMarket",
                                                                     ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
    }

    private void CompleteEventPreForOpenOfMarket()
    {
        // Raises the same OPEN/MINE/level triple that the pre-open handler matched, so the
        // listeners for the open event see the same key.
        EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                       EVENT_SUB_TRIGGER.MINE.ToString(),
                                       ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE);
    }

    private void EventDoneForOpenOfMarket()
    {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
        // Showing the MARKET panel also raises onShowHomePanel, which triggers this class's own
        // spread animation.
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MARKET);

        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        // The reward is granted only on the done path, after the open event has finished.
        playerEntry.apiIncreagePlayerRewardItemAfterEvent();
    }

    private void Awake()
    {
        // Every subscription here has a matching removal in OnDestroy, so a destroyed building is
        // never called back by the buses.
        MineBus.onResponseForUpdateResultOfPick += MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        EventBus.onRequestEventForOpenSubMarketDelegate += EventBus_OnRequestEventForOpenSubMarketDelegate;
        EventBus.onRequestEventDoneForOpenSubMarketDelegate
         += EventBus_OnRequestEventDoneForOpenSubMarketDelegate;
        ObjectBus.onObjectCollectFocus += ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
        MarketBus.onResponseForIncreageTaxFeeOfSubMarket += onResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    private void OnDestroy()
    {
        MineBus.onResponseForUpdateResultOfPick -= MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        EventBus.onRequestEventForOpenSubMarketDelegate -= EventBus_OnRequestEventForOpenSubMarketDelegate;
        EventBus.onRequestEventDoneForOpenSubMarketDelegate
        -= EventBus_OnRequestEventDoneForOpenSubMarketDelegate;
        ObjectBus.onObjectCollectFocus -= ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
        MarketBus.onResponseForIncreageTaxFeeOfSubMarket -= onResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Cached here and used later by CoroutineActive and CheckingEventOfActive.
        mPlayerManager = PlayerManager.Instance;

        StartCoroutine(CoroutineActive(ConstantObject.OBJECT_ACTIVE_DUATION));
    }

    IEnumerator CoroutineActive(float activeDuration)
    {
        // The activation check runs one second after load, and the move runs one second after
        // that, so that any apiActive call triggered by the check can take effect first.
        yield return new WaitForSeconds(1.0f);

        CheckingEventOfActive();

        yield return new WaitForSeconds(1.0f);

        MarketEntry marketEntry = mPlayerManager.MarketEntry;


        // A market that is still inactive, or has a null entry, stays unmoved until the opening
        // sequence runs.
        if (marketEntry != null && marketEntry.Active)
        {
            StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectActive, Vector3.zero, activeDuration));
        }
    }

    private void CheckingEventOfActive()
    {
        // Looks up a stored open event whose sub-trigger is MARKET. If none is recorded, the
        // market is left as it is.
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenEntryByOpenSubTrigger(EVENT_SUB_TRIGGER.MARKET.ToString());

        if (eventEntry == null)
        {
            return;
        }

        int marketOpenLevel = eventEntry.EventLevel;
        int mineLevel = mPlayerManager.findMineEntry().PickLevel;

        // Activates when the mine has reached or passed the stored level. For example, with an
        // event level of 5 and a mine pick level of 7, the check 5 <= 7 passes and apiActive is
        // called.
        if (marketOpenLevel <= mineLevel)
        {
            mPlayerManager.MarketEntry.apiActive();
        }
    }
}
