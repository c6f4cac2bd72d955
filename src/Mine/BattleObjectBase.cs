/*
 * Unlocks the battle features from the mine side and runs the staged events that go with them. A
 * pick-level result at the hatchling threshold activates the battle entry and builds the ally
 * battle; at the battle threshold it builds the enemy battle; either case raises a pre-open event.
 * This object handles that same pre-open event by switching music, camera focus and panels, then
 * raises the open request. When the done event comes back, it restores the home view, and the
 * battle event also grants the player a reward. On Start it re-activates the battle entry from a
 * stored open event and moves mObjectActive if the battle is active.
 */
using MiningVillage;
using System.Collections;
using UIHome;
using UnityEngine;

namespace Mine
{
    public class BattleObjectBase : MonoBehaviour
    {
        /// <summary>
        /// Camera targets handed out through OnObjectCollectFocusCallBack; both must be assigned,
        /// or no focus is given at all.
        /// </summary>
        [SerializeField]
        private GameObject mFocusHatchlingObject;
        [SerializeField]
        private GameObject mFocusBattleObject;
        /// <summary>
        /// Moved to Vector3.zero during the hatchling event and when the battle is found active on
        /// start.
        /// </summary>
        [SerializeField]
        private GameObject mObjectActive;
        [SerializeField]
        private GameObject mObjectSpread;
        /// <summary>
        /// Taken from this GameObject in Start and used to play the battle background sound.
        /// </summary>
        private AudioSource mAudioSource;
        private PlayerManager mPlayerManager;

        // event
        private void MineBus_OnResponseForUpdateResultOfPick(MineEntry mineEntry)
        {
            if (null == mineEntry)
            {
                return;
            }
            // Matches the exact level only, and the hatchling threshold is checked first.
            if (ConstantEventOpenCondition.OPEN_HATHLING_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel)
            {
                // プライヤーの戦闘クラスの開放
                PlayerManager.Instance.BattleEntry.apiActive();
                // 軍エントリーを生成をする。
                PlayerManager.Instance.BattleEntry.apiGenerationAllyBattle();
                // event
                // 卵の生誕イベント
                EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                                  EVENT_SUB_TRIGGER.MINE.ToString(),
                                                  mineEntry.PickLevel);
            }
            else if (ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel)
            {
                // 敵戦闘エントリーを生成をする。
                PlayerManager.Instance.BattleEntry.apiGenerateEnemyBattle();

                // event
                // 戦場の開放イベント
                EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                                  EVENT_SUB_TRIGGER.MINE.ToString(),
                                                  mineEntry.PickLevel);
            }
        }


        /// <summary>
        /// Handles the pre-open event raised above. Trigger OPEN, sub trigger MINE and the level
        /// together choose which staged sequence runs; anything else is ignored.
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
            if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)
                && string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger)
                && ConstantEventOpenCondition.OPEN_HATHLING_CONDITION_LEVEL_OF_MINE == level)
            {
                StartCoroutine(CoroutineEventPreForOpenOfHatchling());
            }
            else if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)
                     && string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger)
                     && ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE == level)
            {
                StartCoroutine(CoroutineEventPreForOpenOfBattle());
            }
        }

        /// <summary>
        /// Uses the same matching as the pre-open handler, but on the fields of the finished event
        /// entry.
        /// </summary>
        private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
        {
            if (null == eventEntry)
            {
                return;
            }
            if (StringUtils.isBlank(eventEntry.EventSubTrigger))
            {
                return;
            }
            if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger)
                && string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger)
                && ConstantEventOpenCondition.OPEN_HATHLING_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
            {
                // end of event
                EventDoneForOpenOfHatchling();
            }
            else if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger)
                     && string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger)
                     && ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
            {
                // end of event
                EventDoneForOpenOfBattle();
            }
        }

        /// <summary>
        /// Fills in the transform for a focus lookup: KIEL with sub type 0 gets the hatchling point
        /// and UNIT with sub type 0 gets the battle point. Other types are left unchanged.
        /// </summary>
        private void OnObjectCollectFocusCallBack(EventFocusEntry entry)
        {
            if (null == entry)
            {
                return;
            }
            if (null == mFocusHatchlingObject)
            {
                return;
            }
            if (null == mFocusBattleObject)
            {
                return;
            }
            // カメラフォーカスの設置
            if (FOCUS_TYPE.KIEL == entry.FocusType && 0 == entry.FocusSubType)
            {
                entry.FocusTransform = mFocusHatchlingObject.transform;
            }
            else if (FOCUS_TYPE.UNIT == entry.FocusType && 0 == entry.FocusSubType)
            {
                entry.FocusTransform = mFocusBattleObject.transform;
            }
        }

        private void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
        {
            // 兵士パネルを表示する時は、音楽も戦場バックグランドに変更
            if (HOME_PANEL_CONTROLLER.UNIT == showPanel)
            {
                // Plays through this object's AudioSource, whose spatialBlend is set in Start.
                SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.BATTLE_BACKGROUND, mAudioSource);
            }
        }

        /// <summary>
        /// Dialog music, camera focus on the hatchling, hidden UI and a camera shake all start
        /// together. After one second, mObjectActive moves to zero, and the completion step raises
        /// the open request.
        /// </summary>
        private IEnumerator CoroutineEventPreForOpenOfHatchling()
        {
            // start of event
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
            // change camera
            ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.KIEL, 0);
            // 孵化以外のUI を隠すようにする。
            UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);
            // event of hatchling
            ObjectBus.OnObjectShakeCam();
            yield return new WaitForSeconds(1.0f);
            // The completion method is given by name as a string together with this gameObject, so
            // renaming CompleteEventPreForOpenOfHatchling means changing this string too.
            StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(mObjectActive,
                                                                     Vector3.zero,
                                                                     gameObject,
                                                                     "CompleteEventPreForOpenOfHatchling",
                                                                     ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
        }

        private void CompleteEventPreForOpenOfHatchling()
        {
            // event of Hatchling
            EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                            EVENT_SUB_TRIGGER.MINE.ToString(),
                                            ConstantEventOpenCondition.OPEN_HATHLING_CONDITION_LEVEL_OF_MINE);
        }
        /// <summary>
        /// Restores the home state: background music, the camera back on the mine, and the hotkey
        /// panel.
        /// </summary>
        private void EventDoneForOpenOfHatchling()
        {
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
            ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
            UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HOTKEY);
        }

        /// <summary>
        /// Opens like the hatchling sequence but focuses on the unit point, with no shake and no
        /// movement; the open request follows after one second.
        /// </summary>
        private IEnumerator CoroutineEventPreForOpenOfBattle()
        {
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_DIALOG);
            // change camera
            ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.UNIT, 0);
            UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);
            yield return new WaitForSeconds(1.0f);
            CompleteEventPreForOpenOfBattle();
        }

        private void CompleteEventPreForOpenOfBattle()
        {
            // 戦場オープンのイベント
            EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(),
                                           EVENT_SUB_TRIGGER.MINE.ToString(),
                                           ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE);

        }

        // 戦場のイベントが終了したことを受け取り、次の行動である種族合成画面を開くようにする。
        private void EventDoneForOpenOfBattle()
        {
            // Showing the unit panel also switches to the battle background sound through
            // OnShowHomePanelCallBack; the reward is granted after that.
            SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
            UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.UNIT);
            // プライヤーに戦場達成報酬を渡す処理
            PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
            playerEntry.apiIncreagePlayerRewardItemAfterEvent();
        }

        // life cycle
        private void Awake()
        {
            // event
            Mine.MineBus.onResponseForUpdateResultOfPick += MineBus_OnResponseForUpdateResultOfPick;
            // Handlers are added here and removed in OnDestroy as one set, because these are
            // static buses that would otherwise keep calling into a destroyed object.
            EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
            EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
            ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallBack;
            UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
        }

        private void OnDestroy()
        {
            // event
            Mine.MineBus.onResponseForUpdateResultOfPick -= MineBus_OnResponseForUpdateResultOfPick;
            EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
            EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
            ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallBack;
            UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
        }

        // Start is called before the first frame update
        private void Start()
        {
            mPlayerManager = PlayerManager.Instance;
            // spatialBlend runs from 0 for 2D to 1 for 3D; the 0.8 set below makes the sound
            // mostly positional.
            mAudioSource = gameObject.GetComponent<AudioSource>();
            // 空間のミキシング度合いを調整
            mAudioSource.spatialBlend = 0.8f;

            StartCoroutine(CoroutineActive(ConstantObject.OBJECT_ACTIVE_DUATION));
        }

        /// <summary>
        /// CheckingEventOfActive must run first, because it may activate the battle entry that
        /// apiCheckActiveBattle reads one second later; the movement then runs over activeDuration.
        /// </summary>
        private IEnumerator CoroutineActive(float activeDuration)
        {
            yield return new WaitForSeconds(1.0f);
            // 戦場が開放されているかをチェック
            CheckingEventOfActive();
            yield return new WaitForSeconds(1.0f);
            // change to fadeIn
            BattleEntry battleEntry = mPlayerManager.BattleEntry;
            if (null != battleEntry)
            {
                if (true == battleEntry.apiCheckActiveBattle())
                {
                    StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectActive, Vector3.zero, activeDuration));
                }
            }
        }

        private void CheckingEventOfActive()
        {
            EventEntry eventOpenEntry =
                PlayerManager.Instance.ListEventEntry.findEventOpenEntryByOpenSubTrigger(EVENT_SUB_TRIGGER.BATTLE.ToString());
            if (null == eventOpenEntry)
            {
                return;
            }
            // Re-activates the battle when the stored BATTLE open event's level is at or below the
            // current pick level. For example, open level 5 with pick level 7 activates it, while
            // pick level 4 does not; with no stored event, nothing happens.
            int battleOpenLevel = eventOpenEntry.EventLevel;
            int mineLevel = mPlayerManager.findMineEntry().PickLevel;
            if (battleOpenLevel <= mineLevel)
            {
                // プライヤーの戦闘クラスの開放
                mPlayerManager.BattleEntry.apiActive();
            }
        }

        // Endof Class
    }

}
