/*
 * Runs the merchant's opening sequence and shows the merchant once it is active. When a mine pick
 * update reports exactly the merchant opening level, the merchant entry is activated and a
 * pre-open event is raised. This component handles that event with a coroutine that adds a
 * merchant focus entry, hides the home panels, shakes the camera and moves the active object into
 * place. When the move finishes it requests the open event, and when that event reports done, the
 * merchant panel opens and event rewards are granted. Start re-checks saved progress after short
 * delays and moves the object if the merchant is already active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using System;
using UIHome;
using Mine;

/// <summary>
///     商人
/// </summary>
public class MerchantObjectBase : MonoBehaviour {

    /// <summary>
    /// Its transform is given out when a merchant focus entry with sub type 0 is collected.
    /// </summary>
    [SerializeField]
    private GameObject mFocusObject;                            // 觸控物件

    /// <summary>
    /// Moved to the zero vector both at startup, when the merchant is already active, and during
    /// the opening sequence.
    /// </summary>
    [SerializeField]
    private GameObject mObjectActive;

    [SerializeField]
    private GameObject mObjectSpread;

    /// <summary>
    /// Taken from this GameObject in Start and used only for the merchant background sound.
    /// </summary>
    private AudioSource mAudioSource;                           // 音源

    private PlayerManager mPlayerManager;

    private void MineBus_OnResponseForUpdateResultOfPick(MineEntry mineEntry) {

        if (null == mineEntry) {
            return;
        }

        // Only the exact opening level triggers here, so later pick levels do nothing; startup
        // progress is handled by CheckingEventOfActive.
        if (ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel) {
            PlayerManager.Instance.MerchantEntry.apiActive();
            // This component's own handler receives this event and starts the opening coroutine.
            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MINE.ToString(), mineEntry.PickLevel);
        }
    }

    private void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level) {

        if (StringUtils.isBlank(trigger)) {
            return;
        }

        if (StringUtils.isBlank(subTrigger)) {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)) {
            // Trigger, sub trigger and level must all match, so other open events pass through to
            // their own listeners.
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger) && ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE == level) {
                StartCoroutine(CoroutineEventPreForOpenOfMerchant());
            }
        }
    }

    private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry) {

        if (null == eventEntry) {
            return;
        }

        if (StringUtils.isBlank(eventEntry.EventSubTrigger)) {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger)) {
            // The same three-way match as the pre-open check, so only the merchant's open event
            // ends the sequence here.
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel) {
                EventDoneForOpenOfMerchant();
            }
        }
    }

    private void OnObjectCollectFocusCallBack(EventFocusEntry entry) {

        if (null == entry) {
            return;
        }

        if (null == mFocusObject) {
            return;
        }

        if (entry.FocusType == FOCUS_TYPE.MERCHANT && FOCUS_TYPE.MERCHANT == entry.FocusType && entry.FocusSubType == 0) {
            // Filling the entry's transform lets whoever raised the collection find the merchant
            // object.
            entry.FocusTransform = mFocusObject.transform;
        }
    }

    private void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel) {
        if (HOME_PANEL_CONTROLLER.MERCHANT == showPanel) {
            SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MERCHANT_BACKGROUND, mAudioSource);
        }
    }

    private IEnumerator CoroutineEventPreForOpenOfMerchant() {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);

        // The focus entry and hidden panels are set before the camera shake and the one-second
        // wait, so the player sees the merchant alone.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MERCHANT, 0);                   // 觸控物件清單增加一筆觸控物件資料：商人
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);

        ObjectBus.OnObjectShakeCam();

        yield return new WaitForSeconds(1f);
        // The move calls the named method on this GameObject when it finishes, so renaming
        // CompleteEventPreForOpenOfMerchant would break the chain.
        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(mObjectActive, new Vector3(0f, 0f, 0f), gameObject, "CompleteEventPreForOpenOfMerchant", ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
    }

    private void CompleteEventPreForOpenOfMerchant() {
        EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MINE.ToString(), ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE);
    }

    private void EventDoneForOpenOfMerchant() {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
        UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MERCHANT);

        // 將獎勵加到玩家身上
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        // Rewards are granted only after the merchant panel has been requested.
        playerEntry.apiIncreagePlayerRewardItemAfterEvent();
    }

    private void Awake() {
        // Each subscription is removed in OnDestroy; without that, the type-level events would
        // keep calling a destroyed object.
        MineBus.onResponseForUpdateResultOfPick += MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallBack;
        UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
    }

    private void OnDestroy() {
        MineBus.onResponseForUpdateResultOfPick -= MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallBack;
        UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
    }

    private void Start() {
        mPlayerManager = PlayerManager.Instance;
        mAudioSource = gameObject.GetComponent<AudioSource>();
        // A blend of 0.8 makes the sound mostly positional, so it fades with distance from the
        // merchant.
        mAudioSource.spatialBlend = 0.8f;             // 音影響因子
        StartCoroutine(CoroutineActive(ConstantObject.OBJECT_ACTIVE_DUATION));
    }

    private IEnumerator CoroutineActive(float activeDuration) {

        // The second wait gives the activation below time to apply before Active is read.
        yield return new WaitForSeconds(1f);
        CheckingEventOfActive();

        yield return new WaitForSeconds(1f);
        MerchantEntry merchantEntry = PlayerManager.Instance.MerchantEntry;

        if (null != merchantEntry && merchantEntry.Active) {    // 檢核是否已有啟用商人
            StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectActive, new Vector3(0f, 0f, 0f), activeDuration));
        }
    }

    private void CheckingEventOfActive() {

        var eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenEntryByOpenSubTrigger(EVENT_SUB_TRIGGER.MERCHANT.ToString());
        if (null == eventEntry) {
            return;
        }

        int eventLevel = eventEntry.EventLevel;
        int playerLevel = mPlayerManager.findMineEntry().PickLevel;
        // With event level 5, a pick level of 7 activates the merchant and a pick level of 4 does
        // not.
        if (eventLevel <= playerLevel) {
            PlayerManager.Instance.MerchantEntry.apiActive();
        }
    }
}
