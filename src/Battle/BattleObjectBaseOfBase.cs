/*
 * Provides the shared container logic for one battle side. It owns the unit GameObjects as direct
 * children, spawns or reuses them for UnitEntry records, answers find-target requests from the
 * opposite side and reports whether any child is still alive. A subclass must set
 * mUnitIdentityType before events arrive, because every handler compares it with the event's side.
 * Units created here receive the container's side through InitObject.
 */
using Battle;
using MiningVillage;
using System.Collections;
using UnityEngine;

namespace Battle
{
    public class BattleObjectBaseOfBase : MonoBehaviour
    {
        protected UNIT_IDENTIFY_TYPE mUnitIdentityType;
        /// <summary>
        /// This class never reads or writes the flag; subclasses use it to gate their alive checks.
        /// </summary>
        protected bool isCheckAllAlive;
        protected PlayerManager mPlayerManager;
        protected BattleEntry mBattleEntry;

        // event
        protected void BattleBus_OnRequestFindTarget(UNIT_IDENTIFY_TYPE unitIdentify, string requestUuid)
        {
            // A request names the side that should answer, so only the container for that side
            // searches its children.
            if (mUnitIdentityType != unitIdentify)
            {
                return;
            }
            // A blank uuid comes from a unit reset by hadDie or initialised with a null entry;
            // such requests are dropped.
            if (StringUtils.isBlank(requestUuid))
            {
                return;
            }
            StartCoroutine(CoroutineFindTarget(requestUuid));
        }
        protected void BattleBus_OnResponseEnableUnit(UNIT_IDENTIFY_TYPE unitIdentify, UnitEntry unitEntry)
        {
            if (mUnitIdentityType != unitIdentify)
            {
                return;
            }
            if (null == unitEntry)
            {
                return;
            }
            // Entries that are not yet opened get no object.
            if (false == unitEntry.hasOpend)
            {
                return;
            }
            StartCoroutine(CoroutineCreate(unitEntry));
        }
        // オブジェクトの作成処理を行う
        protected IEnumerator CoroutineCreate(UnitEntry unitEntry)
        {
            // wait till setting　
            yield return new WaitForSeconds(0.01f);
            // fund create object
            const string prefix = "(Clone)";
            // Unity names instantiated copies with a (Clone) suffix, so this looks under this
            // object for an earlier copy of the same prefab to reuse. If none is found, a new one
            // is created from prefabPath.
            string cloneName = unitEntry.prefab + prefix;
            GameObject unitObject = UnityUtils.FindObjectAtDisableByName(gameObject, cloneName);
            if (null == unitObject)
            {
                CreateObject(unitEntry);
            }
            else
            {
                ReloadObject(unitEntry, unitObject);
            }
        }

        private void CreateObject(UnitEntry unitEntry)
        {
            GameObject newObject = UnityUtils.CreateObject(unitEntry.prefabPath, gameObject);
            // A failed creation passes null on, and SetObject logs it.
            SetObject(unitEntry, newObject);
        }

        private void ReloadObject(UnitEntry unitEntry, GameObject unitObject)
        {
            SetObject(unitEntry, unitObject);
        }

        private void SetObject(UnitEntry unitEntry, GameObject unitObject)
        {
            if (null == unitEntry)
            {
                AppLogger.getDefault().error("BattleObjectBaseOfAlly SetObject null entry");
                return;
            }
            if (null == unitObject)
            {
                AppLogger.getDefault().error("BattleObjectBaseOfAlly SetObject null object");
                return;
            }
            // set　object
            unitObject.SetActive(true);
            // The position is the initial local position plus an x offset from team order; see
            // OperObjectAlphaPosition.
            UnityUtils.SetObject(unitObject,
                                 ConstantUnitObject.INIT_LOCAL_POSITION_OF_OBJECT + OperObjectAlphaPosition(unitEntry.teamOrder),
                                 ConstantUnitObject.INIT_LOCAL_ROTATION_OF_OBJECT,
                                 unitEntry.objectScale);
            // find script
            BattleObject battleObject = unitObject.GetComponent<BattleObject>();
            if (null == battleObject)
            {
                AppLogger.getDefault().error("BattleObjectBaseOfAlly SetObject failed create script");
                return;
            }
            // Initialised only after activation and placement, with the container's side.
            battleObject.InitObject(mUnitIdentityType, unitEntry);
        }

        private Vector3 OperObjectAlphaPosition(int createOrder)
        {
            // Each team order step is 3 units on x, so teamOrder 2 gives an offset of (6, 0, 0).
            float createX = createOrder * 3f;
            Vector3 createVector3 = new Vector3(createX, 0f, 0f);
            return createVector3;
        }

        // 生存判断
        protected bool checkChildAtAlive()
        {
            // Only direct children are checked; inactive children and those without a BattleObject
            // are skipped.
            foreach (Transform child in gameObject.transform)
            {
                if (false == child.gameObject.activeSelf)
                {
                    continue;
                }
                BattleObject script = child.GetComponent<BattleObject>();
                if (null == script)
                {
                    continue;
                }
                if (script.isAlive())
                {
                    return true;
                }
            }
            return false;
        }
        // ターゲットになるオブジェクトの探索処理(死亡判断は、使用者がやるようにする。）
        private IEnumerator CoroutineFindTarget(string requestUuid)
        {
            // wait till setting　
            yield return new WaitForSeconds(0.1f);
            // The first active, alive child in hierarchy order becomes the target. If there is
            // none, no response is sent, and the requester stays without a target until its next
            // loop pass asks again.
            findTargetChildAtAlive(gameObject, requestUuid);
        }

        // ターゲットとするGameObject から探索
        private void findTargetChildAtAlive(GameObject parentObject, string requestUuid)
        {
            if (null == parentObject)
            {
                return;
            }
            foreach (Transform child in parentObject.transform)
            {
                if (false == child.gameObject.activeSelf)
                {
                    continue;
                }
                BattleObject script = child.GetComponent<BattleObject>();
                if (null == script)
                {
                    continue;
                }
                if (script.isAlive())
                {
                    Battle.BattleBus.OnResponseFindTarget(requestUuid,child.gameObject);
                    return;
                }
            }
            return;
        }
    }

}
