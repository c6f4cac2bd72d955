/*
 * Drives the enemy side of a battle with timed coroutines: it reloads the enemy battle data,
 * spawns each opened enemy unit half a second apart, then polls about once a second for every
 * spawned enemy being dead. The inherited isCheckAllAlive flag gates that poll. It is raised only
 * after a spawn round that created at least one unit, and it is dropped on game over or on a win.
 * A win notifies the player, disables enemy units, advances the stage and broadcasts it, and a
 * later enable-units request for the enemy side spawns the next wave.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Battle;
using UIHome;
using Bubble;
using MiningVillage;

public class BattleObjectBaseOfEnemy : BattleObjectBaseOfBase
{
    // Private Methods
    void BattleBus_OnResponseGameOver()
    {
        // Stops the win poll so no stage advance can happen after the game ends.
        this.isCheckAllAlive = false;
    }

    void BattleBus_OnResponseEnableUnits(UNIT_IDENTIFY_TYPE unitIdentify)
    {
        // Only enemy-side requests respawn here; ally requests are ignored.
        if(UNIT_IDENTIFY_TYPE.ENEMY == unitIdentify)
            StartCoroutine(CoroutineCreateObjects());
    }

    // implements MonoBehaviour methods
    void Awake()
    {
        // Each subscription to the static bus is removed in OnDestroy, so a destroyed object is
        // never called back.
        BattleBus.onRequestFindTarget += BattleBus_OnRequestFindTarget;
        BattleBus.onResponseEnableUnit += BattleBus_OnResponseEnableUnit;
        BattleBus.onResponseEnableUnits += BattleBus_OnResponseEnableUnits;
        BattleBus.onResponseGameOver += BattleBus_OnResponseGameOver;
    }

    void OnDestroy()
    {
        BattleBus.onRequestFindTarget -= BattleBus_OnRequestFindTarget;
        BattleBus.onResponseEnableUnit -= BattleBus_OnResponseEnableUnit;
        BattleBus.onResponseEnableUnits -= BattleBus_OnResponseEnableUnits;
        BattleBus.onResponseGameOver -= BattleBus_OnResponseGameOver;
    }

    void Start()
    {
        this.mPlayerManager = PlayerManager.Instance;
        this.mBattleEntry = mPlayerManager.BattleEntry;

        this.mUnitIdentityType = UNIT_IDENTIFY_TYPE.ENEMY;

        StartCoroutine(CoroutineBattle());
    }

    /// <summary>
    /// Timeline: the reload runs at about 1.1 s, the first spawn at about 3 s, and the first alive
    /// check at about 9 s (3 s plus a 5 s and a 1 s wait).
    /// </summary>
    IEnumerator CoroutineBattle()
    {
        yield return new WaitForSeconds(1.0f);
        StartCoroutine(CoroutineReadyBattle());

        yield return new WaitForSeconds(1.0f);
        StartCoroutine(CoroutineCreateObjects());

        yield return new WaitForSeconds(1.0f);
        StartCoroutine(CoroutineCheckAllAlive());
    }

    IEnumerator CoroutineReadyBattle()
    {
        yield return new WaitForSeconds(0.1f);
        this.mBattleEntry.apiReloadEnemyBattle();
    }

    IEnumerator CoroutineCreateObjects()
    {
        yield return new WaitForSeconds(1.0f);
        // Spawning needs both a battle entry and the entry's approval to generate enemies;
        // otherwise the flag is not raised.
        if(null != this.mBattleEntry && this.mBattleEntry.apiCheckGenerateEnemyBattle())
        {
            bool isBattle = false;
            List<UnitEntry> enemyEntries = this.mBattleEntry.ListEnemyEntry.UnitEntries;
            foreach(UnitEntry unitEntry in enemyEntries)
            {
                // Three opened entries spawn at 0, 0.5 and 1.0 s; the loop then ends at 1.5 s, and
                // the flag is raised at 3.5 s after the first spawn.
                if(true == unitEntry.hasOpend)
                {
                    isBattle = true;
                    StartCoroutine(CoroutineCreate(unitEntry));
                    yield return new WaitForSeconds(0.5f);
                }
            }

            // With no opened entry the flag is not raised, so an empty wave cannot count as a win.
            if(isBattle)
            {
                yield return new WaitForSeconds(2.0f);
                this.isCheckAllAlive = true;
            }
        }
    }

    IEnumerator CoroutineCheckAllAlive()
    {
        yield return new WaitForSeconds(5.0f);
        while(true)
        {
            yield return new WaitForSeconds(1.0f);
            if(false == this.isCheckAllAlive)
                continue;

            // Clearing the flag first makes this branch run once per wave, even though the loop
            // keeps polling.
            if(true == mBattleEntry.apiCheckGenerateBattle() && false ==this.checkChildAtAlive())
            {
                this.isCheckAllAlive = false;
                string message = LanguageManager.getDefault().GetTextForBattle(LanguageBase.KEY_LANGUAGE_BATTLE_WIN);
                BubbleBus.OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, message);

                yield return new WaitForSeconds(2.0f);
                // Units are disabled and the stage data is advanced before the broadcast, so
                // listeners such as the battle canvas read the new chapter and stage.
                BattleBus.OnDisableUnit(UNIT_IDENTIFY_TYPE.ENEMY);
                this.mBattleEntry.apiNextStageBattle();
                BattleBus.OnResponseNextStage();

                yield return new WaitForSeconds(1.0f);
            }
        }
    }
}
