/*
 * Relays battle events between components through static events, each paired with a static method
 * that raises it. A sender calls the method, and every subscribed handler runs right away on the
 * caller's thread, in the order it subscribed. With no subscribers the call does nothing. Target
 * lookup is split into a request event and a response event, joined only by a uuid string. The
 * only state is the static delegate fields, which keep their handlers until those handlers
 * unsubscribe.
 */
using UnityEngine;

using MiningVillage;

namespace Battle {
    public static class BattleBus {
        /// <summary>
        /// Handlers subscribed here stay referenced by the static field, so their owners are not
        /// collected until they unsubscribe.
        /// </summary>
        public static event OnResponseEnableUnitDelegate onResponseEnableUnit;
        /// <summary>
        /// The null check makes raising with no listeners a no-op; if a handler throws, the
        /// handlers after it in the list do not run.
        /// </summary>
        public static void OnResponseEnableUnit(UNIT_IDENTIFY_TYPE unitIdentify, UnitEntry unitEntry) {
            if (onResponseEnableUnit != null) {
                onResponseEnableUnit(unitIdentify, unitEntry);
            }
        }

        public static event OnResponseEnableUnitsDelegate onResponseEnableUnits;
        public static void OnResponseEnableUnits(UNIT_IDENTIFY_TYPE unitIdentify) {
            if (onResponseEnableUnits != null) {
                onResponseEnableUnits(unitIdentify);
            }
        }

        public static event OnResponseDieUnitDelegate onResponseDieUnit;
        public static void OnResponseDieUnit(UnitEntry unitEntry) {
            if (onResponseDieUnit != null) {
                onResponseDieUnit(unitEntry);
            }
        }

        public static event OnRequestFindTargetDelegate onRequestFindTarget;
        /// <summary>
        /// The uuid is forwarded unchanged; it is the only value tying this request to a later
        /// OnResponseFindTarget call.
        /// </summary>
        public static void OnRequestFindTarget(UNIT_IDENTIFY_TYPE unitIdentify, string requestUuid) {
            if (onRequestFindTarget != null) {
                onRequestFindTarget(unitIdentify, requestUuid);
            }
        }

        public static event OnResponseFindTargetDelegate onResponseFindTarget;
        /// <summary>
        /// Every listener receives every response and must compare requestUuid with its own request
        /// to tell which one is its own.
        /// </summary>
        public static void OnResponseFindTarget(string requestUuid, GameObject responseGameObject) {
            if (onResponseFindTarget != null) {
                onResponseFindTarget(requestUuid, responseGameObject);
            }
        }

        public static event OnDisableUnitDelegate onDisableUnit;
        public static void OnDisableUnit(UNIT_IDENTIFY_TYPE unitIdentify) {
            if (onDisableUnit != null) {
                onDisableUnit(unitIdentify);
            }
        }

        public static event OnResponseNextStageDelegate onResponseNextStage;
        public static void OnResponseNextStage() {
            if (onResponseNextStage != null) {
                onResponseNextStage();
            }
        }

        public static event OnResponseGameOverDelegate onResponseGameOver;
        public static void OnResponseGameOver() {
            if (onResponseGameOver != null) {
                onResponseGameOver();
            }
        }

        public static event OnResponseActiveDelegate onResponseActive;
        public static void OnResponseActive() {
            if (onResponseActive != null) {
                onResponseActive();
            }
        }

        public static event OnResponseGenerationDelegate onResponseGeneration;
        public static void OnResponseGeneration() {
            if (onResponseGeneration != null) {
                onResponseGeneration();
            }
        }

        public static event OnResponseRegenerationDelegate onResponseRegeneration;
        public static void OnResponseRegeneration() {
            if (onResponseRegeneration != null) {
                onResponseRegeneration();
            }
        }

        public static event OnResponseGrowupDelegate onResponseGrowup;
        public static void OnResponseGrowup(UnitEntry unitEntry) {
            if (onResponseGrowup != null) {
                onResponseGrowup(unitEntry);
            }
        }
    }
}
