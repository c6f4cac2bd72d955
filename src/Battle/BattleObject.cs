/*
 * Drives one battle unit on the field. A container such as BattleObjectBaseOfBase activates or
 * instantiates the unit and calls InitObject with a side and a UnitEntry, which starts a
 * once-a-second loop that plays sleep, attack or idle animations. Targets are found through the
 * bus: the unit broadcasts a find request carrying its own uuid to the opposite side, and only the
 * unit whose uuid matches keeps the GameObject sent back. Damage flows from the attacker calling
 * hadHit on its stored target, which updates the entry, the health canvas and, for a downed enemy,
 * the reward. hadDie and the disable-unit event clear all target state and deactivate the object.
 */
using MiningVillage;
using System.Collections;
using UnityEngine;

namespace Battle
{
    public class BattleObject : BattleUnit
    {

        [SerializeField]
        private Animator mAnimator;


        // private variable
        private PlayerManager mPlayerManager;
        /// <summary>
        /// Taken from the player manager in Start; CoroutineBattle reads GenerateEnemy from it, and
        /// rewardByDownEnemy calls into it.
        /// </summary>
        private BattleEntry mBattleEntry;

        public bool GameObjectActive
        {
            get
            {
                return gameObject.activeSelf;
            }
            set
            {
                gameObject.SetActive(value);
            }
        }
        /// <summary>
        /// Every unit receives this event, and each one on the named side kills itself, so a single
        /// event clears a whole side.
        /// </summary>
        private void BattleBus_OnDisableUnit(UNIT_IDENTIFY_TYPE unitIdentify)
        {
            if (mUnitIdentityType != unitIdentify)
            {
                return;
            }
            hadDie();
        }

        /// <summary>
        /// Responses are broadcast to every unit, and the uuid check keeps only the requester's
        /// answer. A null object, or one without a BattleObject, leaves the unit without a target
        /// until it asks again.
        /// </summary>
        private void BattleBus_OnResponseFindTarget(string requestUuid, GameObject responseGameObject)
        {
            if (!string.Equals(mUnitUuid, requestUuid))
            {
                return;
            }
            if (null == responseGameObject)
            {
                AppLogger.getDefault().error("BattleObject BattleBus_OnResponseFindTarget null response object");
                return;
            }
            BattleObject script = responseGameObject.GetComponent<BattleObject>();
            if (null == script)
            {
                AppLogger.getDefault().error("BattleObject BattleBus_OnResponseFindTarget null battle object");
                return;
            }
            mTargetBattleObject = responseGameObject;
            mTargetBattleObjectScript = script;
        }

        /// <summary>
        /// Only a feather item makes the unit read its speed again. For allies, speedUnit includes
        /// item effects; for enemies it returns the base speed.
        /// </summary>
        private void ItemBus_OnResponseForUpdateResultOfItem(ItemEntry itemEntry)
        {
            if (null == itemEntry)
            {
                return;
            }
            // 羽毛公正に使用している場合は、スピードアップを行う。
            if (ITEM_TYPE.ITEM_NAME_FEATHER.ToString() == itemEntry.Type)
            {
                ApplyAnimationSpeed();
            }
        }

        // life cycle

        private void Awake()
        {
            // Subscribed here and removed in OnDestroy as a pair, because these are static buses
            // that would otherwise keep calling into a destroyed object.
            Battle.BattleBus.onDisableUnit += BattleBus_OnDisableUnit;
            Battle.BattleBus.onResponseFindTarget += BattleBus_OnResponseFindTarget;
            Item.ItemBus.onResponseForUpdateResultOfItem += ItemBus_OnResponseForUpdateResultOfItem;
        }

        private void OnDestroy()
        {
            Battle.BattleBus.onDisableUnit -= BattleBus_OnDisableUnit;
            Battle.BattleBus.onResponseFindTarget -= BattleBus_OnResponseFindTarget;
            Item.ItemBus.onResponseForUpdateResultOfItem -= ItemBus_OnResponseForUpdateResultOfItem;
            mTargetBattleObject = null;
            mTargetBattleObjectScript = null;
        }

        private void Start()
        {
            // mBattleEntry is assigned only here. SetObject calls InitObject right after
            // activating or creating the object, which can happen before Start, so CoroutineBattle
            // waits before it first reads mBattleEntry.
            mPlayerManager = PlayerManager.Instance;
            mBattleEntry = mPlayerManager.BattleEntry;

            // IDLE is applied and then SLEEP, so SLEEP is the last request until the battle loop
            // picks an animation.
            UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.IDLE);
            UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.SLEEP);
            StartCoroutine(CoroutineCreateObjectCanvas());

        }
        /// <summary>
        /// Building the canvas is delayed by one second; until then, insertBubbleText and
        /// updateHealthProgress return without effect.
        /// </summary>
        private IEnumerator CoroutineCreateObjectCanvas()
        {
            yield return new WaitForSeconds(1.0f);
            CreateObjectCanvas();
        }

        private void CreateObjectCanvas()
        {
            // fund carete object
            mUnitObjectCanvasObject = UnityUtils.CreateObject(ConstantPrefab.UNIT_OBJECT_CANVAS, gameObject);
            if (null == mUnitObjectCanvasObject)
            {
                AppLogger.getDefault().error("BattleObject CreateObjectCanvas failed create object");
                return;
            }
            // find script
            mUnitObjectCanvasScript = mUnitObjectCanvasObject.GetComponent<UnitObjectCanvas>();
            if (null == mUnitObjectCanvasScript)
            {
                AppLogger.getDefault().error("BattleObject CreateObjectCanvas failed get script");
                return;
            }
            mUnitObjectCanvasScript.Parent = gameObject;
            // Catches up on the health that InitObject set before the canvas existed.
            updateHealthProgress();
        }

        public void InitObject(UNIT_IDENTIFY_TYPE unitIdentityType, UnitEntry unitEntry)
        {
            // A null entry deactivates the object but still records the side and an empty uuid,
            // then logs an error and returns without starting the loop. The container drops find
            // requests with a blank uuid, so this unit never gets a target.
            if (null == unitEntry)
            {
                GameObjectActive = false;
            }
            // identity type
            mUnitIdentityType = unitIdentityType;
            // unit entry
            mUnitEntry = unitEntry;
            mUnitUuid = null == unitEntry ? string.Empty : unitEntry.unitUuid;

            if (null == mUnitEntry)
            {
                AppLogger.getDefault().error("BattleObject InitObject null unit entry");
                return;
            }
            updateHealthProgress();

            ApplyAnimationSpeed();

            // battle copuroutine
            StartCoroutine(CoroutineBattle());

        }
        private IEnumerator CoroutineBattle()
        {
            // wait till setting
            yield return new WaitForSeconds(0.1f);
            // Each pass waits one second, so a unit acts at most once per second. While
            // GenerateEnemy is false, the unit only sleeps. With a live target it plays ATTACK;
            // otherwise it returns to IDLE, drops the old target and asks the opposite side for a
            // new one, whose answer arrives through BattleBus_OnResponseFindTarget before a later
            // pass.
            while (isAlive())
            {
                yield return new WaitForSeconds(1.0f);
                if (mBattleEntry.GenerateEnemy == false)
                {
                    UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.SLEEP);
                    continue;
                }
                if (isLiveTarget())
                {
                    UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.ATTACK);
                }
                else
                {
                    // 攻撃アニメーションをIDLEに戻して
                    UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.IDLE);
                    // 攻撃対象の開放
                    hadLossTarget();
                    // find target
                    Battle.BattleBus.OnRequestFindTarget(ConstantUnit.oppsiteUnitIdentifyType(mUnitIdentityType), mUnitUuid);
                }
            }
            // Reached only when isAlive turns false while the object is still active. Unity stops
            // a GameObject's coroutines when it is deactivated, so a unit removed through hadDie
            // does not play DIE here.
            UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.DIE);
        }

        private void ApplyAnimationSpeed()
        {
            UnityUtils.ApplyAnimationSpeed(mAnimator, speedUnit());
        }

        private float speedUnit()
        {
            // Falls back to ATTACK_SPEED_SEED when no entry is set, for example after hadDie or a
            // null InitObject.
            float returnSpeed = ConstantUnit.ATTACK_SPEED_SEED;
            if (null != mUnitEntry)
            {
                if (mUnitIdentityType == UNIT_IDENTIFY_TYPE.ALLY)
                {
                    returnSpeed = mUnitEntry.apiGetSpeedAndItemEffect();
                }
                else
                {
                    returnSpeed = mUnitEntry.apiGetSpeed();
                }
            }
            return returnSpeed;
        }

        // 攻撃
        private void runBattle()
        {
            if (null == mUnitEntry)
            {
                return;
            }
            if (null == mTargetBattleObjectScript)
            {
                return;
            }
            // Uses the raw attack value, while AttackEvent uses the item-adjusted value.
            float attack = mUnitEntry.attack;
            mTargetBattleObjectScript.hadHit(attack);
        }
        // 攻撃を受けること
        public void hadHit(float attack)
        {
            if (null == mUnitEntry)
            {
                return;
            }
            if (!isAlive())
            {
                return;
            }
            // apiHadHit applies the hit to the entry and returns the damage to show. This method
            // returns early once isAlive is false, so the reward check below runs on the hit that
            // first leaves the unit not alive, and later hits do nothing.
            float calcDemage = mUnitEntry.apiHadHit(attack);
            // 吹き出し
            insertBubbleText(SOURCE_CHANGE_STATE.DECREAGE, calcDemage);
            //　体力のProgressを更新
            updateHealthProgress();
            // 敵モンスターが倒された場合は、報酬をくれる。
            rewardByDownEnemy();
        }

        public void hadDie()
        {
            // Clears the uuid, entry and target before deactivating. Stale bus responses then no
            // longer match this unit, and speedUnit falls back to the default.
            mUnitUuid = string.Empty;
            mUnitEntry = null;
            mTargetBattleObject = null;
            mTargetBattleObjectScript = null;
            gameObject.SetActive(false);
        }
        public void hadLossTarget()
        {
            // Keeps the entry and uuid and drops only the target link, so the next loop pass asks
            // for a new target.
            mTargetBattleObject = null;
            mTargetBattleObjectScript = null;
        }

        public void insertBubbleText(SOURCE_CHANGE_STATE state, float demage)
        {
            if (null == mUnitObjectCanvasScript)
            {
                return;
            }
            mUnitObjectCanvasScript.insertBubbleText(state, demage);
        }

        public void updateHealthProgress()
        {
            if (null == mUnitObjectCanvasScript)
            {
                return;
            }
            mUnitObjectCanvasScript.updateHealthProgress(mUnitEntry);
            mUnitObjectCanvasScript.refreshCanvas();
        }

        // 報酬をくれる処理
        public void rewardByDownEnemy()
        {
            // Fires only for a unit that is no longer alive and is on the ENEMY side; ally deaths
            // give nothing.
            if (isAlive())
            {
                return;
            }
            if (mUnitIdentityType == MiningVillage.UNIT_IDENTIFY_TYPE.ENEMY)
            {
                mBattleEntry.apiRewardByDownEnemy();
            }
        }

        private void AttackEvent()
        {
            if (null == mUnitEntry)
            {
                return;
            }
            if (null == mTargetBattleObjectScript)
            {
                return;
            }
            // Uses the attack with item effects, as an int, against whatever target the last find
            // response stored.
            int demage = mUnitEntry.apiGetAttackAndItemEffect();
            mTargetBattleObjectScript.hadHit(demage);
        }

        private void Eyes() { }

        private void PlaySound() { }

        // Endof Class
    }

}
