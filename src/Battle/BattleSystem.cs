/*
 * Declares the battle callbacks for spawning, activating, respawning, disabling and killing units,
 * for target lookup, stage advance, game over and growth.
 */
using MiningVillage;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Battle
{
    public delegate void OnResponseGenerationDelegate();
    public delegate void OnResponseActiveDelegate();
    public delegate void OnResponseRegenerationDelegate();
    public delegate void OnDisableUnitDelegate(UNIT_IDENTIFY_TYPE unitIdentify);
    public delegate void OnResponseDieUnitDelegate(UnitEntry unitEntry);
    /// <summary>
    /// A target request and its response carry the same requestUuid string, so each response can be
    /// matched to the request that produced it.
    /// </summary>
    public delegate void OnRequestFindTargetDelegate(UNIT_IDENTIFY_TYPE unitIdentify, string requestUuid);
    public delegate void OnResponseFindTargetDelegate(string requestUuid, GameObject responseGameObject);
    public delegate void OnResponseEnableUnitsDelegate(UNIT_IDENTIFY_TYPE unitIdentify);
    public delegate void OnResponseEnableUnitDelegate(UNIT_IDENTIFY_TYPE unitIdentify, UnitEntry unitEntry);
    public delegate void OnResponseNextStageDelegate();
    public delegate void OnResponseGameOverDelegate();
    public delegate void OnResponseGrowupDelegate(UnitEntry unitEntry);
}
