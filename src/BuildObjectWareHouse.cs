/*
 * Runs the warehouse building's unlock scene and its idle animations. A pick result at exactly the
 * opening level marks the warehouse entry active and raises the pre-open event. That event plays
 * dialog music, focuses the camera, hides the home panel and shakes the camera, then slides the
 * active object into place, and when the slide completes the open event is requested. The
 * done-open event brings back background music, shows the warehouse panel and grants the player's
 * event reward. On load, a stored open event is checked against the current pick level, and the
 * building is revealed if the entry is active.
 */
using MiningVillage;
using System.Collections;
using Mine;
using UIHome;
using WareHouse;
using UnityEngine;

public class BuildObjectWareHouse : MonoBehaviour
{
    [SerializeField]
    private GameObject mObjectActive;
    [SerializeField]
    private GameObject mObjectSpread;
    [SerializeField]
    private GameObject mFocusObject;

    /// <summary>
    /// Checked by the resource-increase handler, which plays the spread animation only while this
    /// stays BUILD_WARE_HOUSE.
    /// </summary>
    private BUILD_TYPE mObjectType = BUILD_TYPE.BUILD_WARE_HOUSE;
    private PlayerManager mPlayerManager;

    #region ::Event CallBack/Implementation
    /// <summary>
    /// Fires only on an exact level match, so a pick that passes the opening level without landing
    /// on it does not unlock here; CheckingEventOfActive covers that case with a &lt;= test on the
    /// next load.
    /// </summary>
    private void MineBus_OnResponseForUpdateResultOfPick(MineEntry mineEntry)
    {
        if (mineEntry == null)
        {
            return;
        }

        if (ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel)
        {
            PlayerManager.Instance.WareHouseEntry.apiActive();

            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(),
                    EVENT_SUB_TRIGGER.MINE.ToString(), mineEntry.PickLevel);
        }
    }

    /// <summary>
    /// Other buildings' open events share this bus, so only OPEN with sub trigger MINE at the
    /// warehouse level starts the reveal.
    /// </summary>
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

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger)
                && ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE == level)
            {
                StartCoroutine(this.CoroutineEventPreForOpenOfWareHouse());
            }
        }
    }

    /// <summary>
    /// Matches on EventSubTrigger, while the canvas handler for the same event matches on
    /// OpenSubTrigger.
    /// </summary>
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

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger)
                && ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
            {
                this.EventDoneForOpenOfWareHouse();
            }
        }
    }

    /// <summary>
    /// Answers a camera-focus query by writing this building's focus transform into the entry for
    /// WAREHOUSE with sub type 0; WorkerWay answers the WAY types on the same bus.
    /// </summary>
    private void ObjectBus_OnObjectCollectFocus(EventFocusEntry entry)
    {
        if (entry == null)
        {
            return;
        }

        if (entry.FocusType == FOCUS_TYPE.WAREHOUSE && entry.FocusSubType == 0)
        {
            entry.FocusTransform = mFocusObject.transform;
        }
    }

    #region ::UIHomeBus
    private void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.WAREHOUSE)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(
                mObjectSpread, 0.05f));
        }
    }
    #endregion

    #region ::WarehouseBus
    /// <summary>
    /// Any resource increase replays the spread animation while the object type is BUILD_WARE_HOUSE.
    /// </summary>
    private void onResponseForIncreageResourceCallBack(WareHouseEntry entry)
    {
        if (this.mObjectType == BUILD_TYPE.BUILD_WARE_HOUSE)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(
                mObjectSpread, 0.05f));
        }
    }
    #endregion
    #endregion

    #region ::Coroutine
    /// <summary>
    /// Steps run in a fixed order, and the one-second wait lets the shake play before the move
    /// starts. iTween calls CompleteEventPreForOpenOfWareHouse by name on this object, so renaming
    /// that method breaks the chain.
    /// </summary>
    private IEnumerator CoroutineEventPreForOpenOfWareHouse()
    {
        MiningVillage.SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);

        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.WAREHOUSE, 0);
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);

        MiningVillage.ObjectBus.OnObjectShakeCam();

        yield return new WaitForSeconds(1f);

        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(
            mObjectActive, Vector3.zero, this.gameObject, "CompleteEventPreForOpenOfWareHouse",
            ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
    }
    #endregion

    #region ::callback-itween
    /// <summary>
    /// Reached only through the iTween completion message. It hands control to the event system,
    /// whose done-open event is handled in EventBus_OnRequestEventDoneForOpen.
    /// </summary>
    private void CompleteEventPreForOpenOfWareHouse()
    {
        MiningVillage.EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(), ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE);
    }

    private void EventDoneForOpenOfWareHouse()
    {
        MiningVillage.SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.WAREHOUSE);

        var playerEntry = PlayerManager.Instance.findPlayerEntry();
        playerEntry.apiIncreagePlayerRewardItemAfterEvent();
    }
    #endregion

    /// <summary>
    /// Each subscription here has a matching removal in OnDestroy, so static bus events never call
    /// into a destroyed object.
    /// </summary>
    private void Awake()
    {
        Mine.MineBus.onResponseForUpdateResultOfPick += this.MineBus_OnResponseForUpdateResultOfPick;

        MiningVillage.EventBus.onRequestEventPreForOpen += this.EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen += this.EventBus_OnRequestEventDoneForOpen;
        MiningVillage.ObjectBus.onObjectCollectFocus += this.ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel += this.OnShowHomePanelCallBack;
        WareHouseBus.onResponseForIncreageResource += this.onResponseForIncreageResourceCallBack;
    }

    private void OnDestroy()
    {
        Mine.MineBus.onResponseForUpdateResultOfPick -= this.MineBus_OnResponseForUpdateResultOfPick;

        MiningVillage.EventBus.onRequestEventPreForOpen -= this.EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= this.EventBus_OnRequestEventDoneForOpen;
        MiningVillage.ObjectBus.onObjectCollectFocus -= this.ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel -= this.OnShowHomePanelCallBack;
        WareHouseBus.onResponseForIncreageResource -= this.onResponseForIncreageResourceCallBack;
    }

    #region ::Implementation
    /// <summary>
    /// mPlayerManager must be set before CoroutineActive runs, because both that coroutine and
    /// CheckingEventOfActive read it.
    /// </summary>
    private void Start()
    {
        mPlayerManager = PlayerManager.Instance;

        StartCoroutine(CoroutineActive(ConstantObject.OBJECT_ACTIVE_DUATION));
    }
    #endregion

    #region ::Coroutine
    /// <summary>
    /// The check runs after one second and the move after another, so a warehouse activated by the
    /// check is revealed in the same pass.
    /// </summary>
    private IEnumerator CoroutineActive(float activeDuration)
    {
        yield return new WaitForSeconds(1f);
        CheckingEventOfActive();
        yield return new WaitForSeconds(1f);

        WareHouseEntry entry = mPlayerManager.WareHouseEntry;
        if (entry != null && entry.Active)
        {
            StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectActive, Vector3.zero, activeDuration));
        }
    }
    #endregion

    /// <summary>
    /// Activates the warehouse when the stored open event's level is at or below the current pick
    /// level. For example, event level 5 with pick level 7 gives 5 &lt;= 7, so it activates; with
    /// no stored event, nothing happens.
    /// </summary>
    private void CheckingEventOfActive()
    {
        // null-permit
        var eventOpenEntry = PlayerManager.Instance.ListEventEntry
            .findEventOpenEntryByOpenSubTrigger(EVENT_SUB_TRIGGER.WAREHOUSE.ToString());

        if (eventOpenEntry == null)
        {
            return;
        }

        var eventLevel = eventOpenEntry.EventLevel;
        var pickLevel = mPlayerManager.findMineEntry().PickLevel;

        if (eventLevel <= pickLevel)
        {
            mPlayerManager.WareHouseEntry.apiActive();
        }
    }
}
