/*
 * Manages the ally side of the battle. On Start it marks itself ALLY and runs a staged startup: it
 * reloads the ally entries, spawns a child unit object for each opened ally entry, then starts a
 * loop that watches for defeat. The base class handles spawning and target lookups. This class
 * adds the isCheckAllAlive flag, which turns on only after a spawn pass that created at least one
 * unit. Game over, growth and the defeat path itself turn it off, so the defeat check does not run
 * while units are being rebuilt.
 */
using MiningVillage;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public class BattleObjectBaseOfAlly : BattleObjectBaseOfBase
    {

        // Event
        private void BattleBus_OnResponseGrowup(UnitEntry unitEntry)
        {
            // チェック処理中にAnimationHadLossTarget が来ることがあるので、enableをfalseにしておく
            isCheckAllAlive = false;
        }
        // ゲームオーバー
        private void BattleBus_OnResponseGameOver()
        {
            isCheckAllAlive = false;
        }
        // オブジェクトが作成される時にエントリが起動されたら
        // オブジェクトを作成する
        private void BattleBus_OnResponseEnableUnits(UNIT_IDENTIFY_TYPE unitIdentify)
        {
            // 同族のみ、OnResponseCreateUnitEntry に応答を出す。
            if (UNIT_IDENTIFY_TYPE.ALLY == unitIdentify)
            {
                // Only the ALLY side triggers a full spawn pass, which also turns the defeat check
                // back on.
                StartCoroutine(CoroutineCreateObjects());
            }
        }

        // life cycle

        private void Awake()
        {
            // event
            Battle.BattleBus.onRequestFindTarget += BattleBus_OnRequestFindTarget;
            // onRequestFindTarget and onResponseEnableUnit go to base-class handlers, which filter
            // on the mUnitIdentityType set in Start.
            Battle.BattleBus.onResponseEnableUnit += BattleBus_OnResponseEnableUnit;
            Battle.BattleBus.onResponseEnableUnits += BattleBus_OnResponseEnableUnits;
            Battle.BattleBus.onResponseGameOver += BattleBus_OnResponseGameOver;
            Battle.BattleBus.onResponseGrowup += BattleBus_OnResponseGrowup;
        }
        private void OnDestroy()
        {
            Battle.BattleBus.onRequestFindTarget -= BattleBus_OnRequestFindTarget;
            Battle.BattleBus.onResponseEnableUnit -= BattleBus_OnResponseEnableUnit;
            Battle.BattleBus.onResponseEnableUnits -= BattleBus_OnResponseEnableUnits;
            Battle.BattleBus.onResponseGameOver -= BattleBus_OnResponseGameOver;
            Battle.BattleBus.onResponseGrowup -= BattleBus_OnResponseGrowup;
        }

        // Start is called before the first frame update
        private void Start()
        {
            mPlayerManager = PlayerManager.Instance;
            mBattleEntry = mPlayerManager.BattleEntry;
            mUnitIdentityType = UNIT_IDENTIFY_TYPE.ALLY;
            // The steps are staggered by one second each. Entries reload at about 1.1s, the spawn
            // pass starts at 2s and checks the battle at 3s, and the defeat loop starts at 3s with
            // its first check near 9s.
            StartCoroutine(CoroutineBattle());
        }

        private IEnumerator CoroutineBattle()
        {
            yield return new WaitForSeconds(1.0f);
            StartCoroutine(CoroutineReadyBattle());
            yield return new WaitForSeconds(1.0f);

            // コルーチン　配列を作成（作成済みユニットがあれば）
            StartCoroutine(CoroutineCreateObjects());

            yield return new WaitForSeconds(1.0f);

            // ターゲットを作成。終了判断を行う。
            StartCoroutine(CoroutineCheckAllAlive());
        }

        // 実際に戦闘に使用するエントリ群
        private IEnumerator CoroutineReadyBattle()
        {
            // wait till setting
            yield return new WaitForSeconds(0.1f);
            mBattleEntry.apiReloadAllyBattle();
        }

        // 開放されていたら、ユニットオブジェクトを作成するようにする。
        private IEnumerator CoroutineCreateObjects()
        {
            // wait till setting　
            yield return new WaitForSeconds(1.0f);
            // 戦場が生成された時は生成処理を行う。
            if ((null != mBattleEntry) && (true == mBattleEntry.apiCheckGenerateAllyBattle()))
            {
                bool isBattle = false;
                List<UnitEntry> allyEntries = mBattleEntry.ListAllyEntry.UnitEntries;
                foreach (UnitEntry unitEntry in allyEntries)
                {
                    if (true == unitEntry.hasOpend)
                    {
                        // 軍制が開始されていることを確認。～とりあえず軍隊が存在するかを確認する。
                        isBattle = true;
                        // create
                        StartCoroutine(CoroutineCreate(unitEntry));
                        // Spawns are half a second apart. With three opened entries, the spawns
                        // start at 1.0s, 1.5s and 2.0s into this coroutine, and the flag turns on
                        // at 4.5s.
                        yield return new WaitForSeconds(0.5f);
                    }
                }
                // すべてのエントリを探索終了後
                if (isBattle)
                {
                    yield return new WaitForSeconds(2.0f);
                    // Set only if at least one entry was opened, so an empty army never triggers
                    // the loss message.
                    isCheckAllAlive = true;
                }
            }
        }

        private void AppendObject(UnitEntry unitEntry)
        {
            StartCoroutine(CoroutineCreate(unitEntry));
        }

        // モンスターが0匹にな的かのチェック処理
        private IEnumerator CoroutineCheckAllAlive()
        {
            // Runs for the life of this object; the flag, not the loop, decides when checks
            // happen.
            yield return new WaitForSeconds(5.0f);
            while (true)
            {
                yield return new WaitForSeconds(1.0f);
                if (false == isCheckAllAlive)
                {
                    continue;
                }
                // 生存チェック
                if (mBattleEntry.apiCheckGenerateBattle())
                {
                    // checkChildAtAlive returns false when no active child is alive, including
                    // when there are no children at all.
                    if (false == checkChildAtAlive())
                    {
                        // 二重の処理を防ぐ
                        isCheckAllAlive = false;
                        // 敗北のメッセージ
                        string message = LanguageManager.getDefault().GetTextForBattle(LanguageBase.KEY_LANGUAGE_BATTLE_LOSS);
                        Bubble.BubbleBus.OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE.NULL,
                                                                      SOURCE_CHANGE_STATE.NOCHANGE,
                                                                      message);
                        // The flag is cleared before the two-second pause, so later passes cannot
                        // repeat the loss. Game over is recorded in the entry first and then
                        // broadcast, and this object's own game-over handler clears the flag
                        // again.
                        yield return new WaitForSeconds(2.0f);
                        // ゲームロス
                        mBattleEntry.apiGameOverBattle();
                        Battle.BattleBus.OnResponseGameOver();
                        yield return new WaitForSeconds(1.0f);
                    }
                }
            }

        }
    }
}
