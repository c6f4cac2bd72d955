/*
 * Builds the table of opening dialogue events, and checks a worker's level to decide whether to
 * ask the event bus to unlock the next worker or a sub-market. generateListEventEntries assembles
 * thirteen EventEntry records, and each record holds its own list of EventDialogueEntry lines from
 * one private builder per event. generateOpenEvent reads ManPowerEntry and MarketEntry through
 * PlayerManager.Instance and produces its effect only through EventBus delegate calls. The class
 * holds no fields, so every call rebuilds its lists and repeats every language lookup.
 */
using System.Collections.Generic;
using MiningVillage;
using UnityEngine;

/// <summary>
/// All members are static and there are no fields, so there is nothing to construct and no state
/// carries over between calls.
/// </summary>
public class EventDialogueOpenGenerator
{

    #region GENERATE METHOD
    /// <summary>
    /// Gives the same result as generateListEventEntries: a new list on every call, with no copy
    /// kept in this class. A caller that wants to reuse the table must keep the returned list
    /// itself, and text looked up under one language stays in that list until it is rebuilt.
    /// </summary>
    public static List<EventEntry> loadListEventEntriesAndCaching() {
        return generateListEventEntries();
    }
    #endregion

    #region GENERATE OPEN EVENT METHOD
    /// <summary>
    /// Runs two independent unlock checks for one worker, so a single call can request a worker
    /// unlock, a sub-market unlock, both or neither. For example, if the level meets both
    /// thresholds and no market is open for the worker's type, the worker request is raised first
    /// and the sub-market request second.
    /// </summary>
    public static void generateOpenEvent(WorkerEntry workerEntry) {
        // A level equal to the threshold already counts, because the comparison is >=.
        if(workerEntry.Level >= ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER) {
            generateEventOpenWorker(workerEntry);
        }

        // The market lookup runs at any level; its result only affects the second check below.
        MarketEntry marketEntry = PlayerManager.Instance.MarketEntry;
        bool isHaveOpenedMarketByCurrentWorkerType = marketEntry.apiHasOpenMarketByWorkerType(workerEntry.WorkerType);
        // Both conditions must hold. Once apiHasOpenMarketByWorkerType reports true for this type,
        // later calls never request the sub-market again, whatever the level.
        if(workerEntry.Level >= ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET && isHaveOpenedMarketByCurrentWorkerType == false) {
            generateEventOpenSubMarket(workerEntry);
        }
    }

    /// <summary>
    /// Requests the unlock event for the worker after the given one, not for the given worker. The
    /// next worker is found by Id + 1, so a worker with Id 3 leads only to the entry returned for
    /// Id 4.
    /// </summary>
    public static void generateEventOpenWorker(WorkerEntry workerEntry) {
        ManPowerEntry manPowerEntry = PlayerManager.Instance.ManPowerEntry;
        WorkerEntry nextWorkerEntry = manPowerEntry.apiFindNextWorkerById(workerEntry.Id + 1);
        // Returns without raising anything when no worker has that id, or when that worker's
        // HasOpend is already set. This keeps repeated level checks from requesting the same
        // unlock twice.
        if(nextWorkerEntry == null || nextWorkerEntry.HasOpend) {
            return;
        }
        string workerType = nextWorkerEntry.WorkerType;
        // The trigger is sent as the enum member's name, as produced by ToString. The payload is
        // the next worker's type, not the caller's.
        EventBus.OnRequestEventForOpenWorkerDelegate(EVENT_TRIGGER.WORKER.ToString(), nextWorkerEntry.WorkerType);
    }

    /// <summary>
    /// Requests the sub-market tied to the given worker's own type, whereas generateEventOpenWorker
    /// looks at the next worker. This method does not check the level or whether a market is
    /// already open; generateOpenEvent does that before calling, so a direct caller gets no such
    /// filtering.
    /// </summary>
    public static void generateEventOpenSubMarket(WorkerEntry workerEntry) {
        string workerType = workerEntry.WorkerType;
        MarketEntry marketEntry = PlayerManager.Instance.MarketEntry;
        SubMarketEntry subMarketEntry = marketEntry.apiFindSubMarketByWorkerType(workerType);
        // When no sub-market is found for this worker type, nothing is raised.
        if(subMarketEntry == null) {
            return;
        }
        string subMaketType = subMarketEntry.Type;
        // Listeners receive the MARKET trigger name and the sub-market's Type string, not the
        // worker type used in the lookup.
        EventBus.OnRequestEventForOpenSubMarketDelegate(EVENT_TRIGGER.MARKET.ToString(), subMaketType);
    }
    #endregion

    #region HELPER METHOD
    /// <summary>
    /// Builds all thirteen dialogue events with ids 0 to 12, in list order, so each id equals its
    /// index. Every entry is a DIALOG event on the OPEN trigger. The constructor takes the id, the
    /// type, a name key, a trigger and sub-trigger pair, a condition constant, a second trigger and
    /// sub-trigger pair, and the dialogue lines. Each builder runs while this list is created, so
    /// every call performs the language lookups for all forty-two lines.
    /// </summary>
    public static List<EventEntry> generateListEventEntries() {
        // In entries 0 to 4 both sub-trigger arguments name the same event. In entries 5 to 12 the
        // first is MINE and the second names the specific event, such as HACHLING or BATTLE.
        // Entries 5 and 7 to 12 take a ..._LEVEL_OF_MINE condition constant, and the others a
        // ..._LEVEL_OF_OPENING one. Entries 0 and 1 share one unit name key, and 2 and 3 share
        // another; entries 4 to 12 use mission name keys.
        List<EventEntry> listEventEntries = new List<EventEntry>(){
            new EventEntry(
                0,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.PLANT.ToString(),
                ConstantEventOpenCondition.OPEN_PLANT_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.PLANT.ToString(),
                generateListEventOpenPlantDialogueEntries()
            ),
            new EventEntry(
                1,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MOTHER.ToString(),
                ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MOTHER.ToString(),
                generateListEventOpenMotherDialogueEntries()
            ),
            new EventEntry(
                2,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.BREATH.ToString(),
                ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.BREATH.ToString(),
                generateListEventOpenBreathDialogueEntries()
            ),
            new EventEntry(
                3,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.ZIRCON.ToString(),
                ConstantEventOpenCondition.OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.ZIRCON.ToString(),
                generateListEventOpenZirconDialogueEntries()
            ),
            new EventEntry(
                4,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                generateListEventOpenMineDialogueEntries()
            ),
            new EventEntry(
                5,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_OPEN,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_HATHLING_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.HACHLING.ToString(),
                generateListEventOpenHatchlingDialogueEntries()
            ),
            new EventEntry(
                6,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_GOODBYE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_GOODBUY_CONDITION_LEVEL_OF_OPENING,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.GOODBUY.ToString(),
                generateListEventOpenGoodBuyDialogueEntries()
            ),
            new EventEntry(
                7,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_MERCHANT,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MERCHANT.ToString(),
                generateListEventOpenMerchantDialogueEntries()
            ),
            new EventEntry(
                8,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_MAN_POWER,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MANPOWER.ToString(),
                generateListEventOpenManPowerDialogueEntries()
            ),
            new EventEntry(
                9,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_WAREHOUSE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.WAREHOUSE.ToString(),
                generateListEventOpenWareHouseDialogueEntries()
            ),
            new EventEntry(
                10,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MARKET.ToString(),
                generateListEventOpenMarketDialogueEntries()
            ),
            new EventEntry(
                11,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_SMITHY,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.SMITHY.ToString(),
                generateListEventOpenSmithyDialogueEntries()
            ),
            new EventEntry(
                12,
                EVENT_TYPE.DIALOG.ToString(),
                LanguageBase.KEY_LANGUAGE_MISSION_NAME_BATTLE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.MINE.ToString(),
                ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE,
                EVENT_TRIGGER.OPEN.ToString(),
                EVENT_SUB_TRIGGER.BATTLE.ToString(),
                generateListEventOpenBattleDialogueEntries()
            ),
        };
        // The caller receives a fresh list; this class keeps no reference to it.
        return listEventEntries;
    }
    #endregion

    #region EVENT OPEN PLANT METHODS
    /// <summary>
    /// Returns the three lines of the plant event. Entry indexes restart at 0 in every list, while
    /// the trailing numbered comments count lines across all events together. Each line pairs a
    /// speaker name from GetTextForUnit, a portrait path made by appending a unit constant to
    /// IMG_PROFILE_UNIT_PATH, and text from GetTextForOpening. The cactus mother speaks the first
    /// two lines; the cactus son speaks the last, which has the flag set to true.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenPlantDialogueEntries() {
        // In every line of this file, the name key and the portrait constant refer to the same
        // unit, and the text key ends with the line's index plus one. Keeping these in step avoids
        // a name shown beside the wrong portrait or text out of order.
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //1
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MOTHER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //2
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MOTHER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //3
                true,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_SON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_SON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_3)
            ),
        };
        // The list is built fresh with its lines already looked up; nothing here caches it.
        return listEventDialogueEntry;
    }
    #endregion
   
    #region EVENT OPEN MOTHER METHODS
    /// <summary>
    /// Returns three lines that alternate between the gold dragon and the cactus mother. The middle
    /// line, spoken by the cactus mother, is the one with the flag set to true, so a true flag is
    /// not tied to the last line of a list.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenMotherDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //4
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //5
                true,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER),
                 ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MOTHER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //6
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,                
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_3)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion
  
    #region EVENT OPEN BREATH METHODS
    /// <summary>
    /// Returns two lines, both spoken by the cactus mother with her portrait; neither sets the
    /// flag. The warehouse builder is the only other two-line list.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenBreathDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //7
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MOTHER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //8
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MOTHER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_2)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion
   
    #region EVENT OPEN ZIRCON METHODS
    /// <summary>
    /// Returns four lines, all spoken by the gold dragon with its portrait, using text keys
    /// ZIRCON_1 to ZIRCON_4. No line sets the flag.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenZirconDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //9
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //10
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //11
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_3)
            ),
            new EventDialogueEntry(
                3,
                EVENT_TRIGGER.OPEN.ToString(), //12
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_4)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN MINE METHODS
    /// <summary>
    /// Returns the four lines of the mine event, used by table entry 4, the last entry whose two
    /// sub-trigger arguments match. The gold dragon speaks every line, and no flag is set.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenMineDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //13
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //14
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //15
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_3)
            ),
            new EventDialogueEntry(
                3,
                EVENT_TRIGGER.OPEN.ToString(), //16
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_4)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion
   
    #region EVENT OPEN HATCHLING METHODS
    /// <summary>
    /// Returns the four lines used by entry 5, whose second sub-trigger is HACHLING. Its text keys
    /// use the OPEN_OF_MINE_HATCHLING prefix, unlike the OPEN_OF_OPENING prefix of the builders
    /// above. The gold dragon speaks every line.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenHatchlingDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //17
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //18
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //19
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_3)
            ),
            new EventDialogueEntry(
                3,
                EVENT_TRIGGER.OPEN.ToString(), //20
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_4)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion
    
    #region EVENT OPEN GOODBUY METHODS
    /// <summary>
    /// Returns three lines for entry 6, whose second sub-trigger is GOODBUY. The gold dragon speaks
    /// every line, and the text keys run GOODBUY_1 to GOODBUY_3.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenGoodBuyDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //21
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,                
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //22
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //23
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_DRAGON,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_3)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN MERCHANT METHODS
    /// <summary>
    /// Returns five lines for entry 7, the longest sequence in the table. The merchant speaks every
    /// line with the merchant portrait, and the text keys run MERCHANT_1 to MERCHANT_5.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenMerchantDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //24
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //25
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //26
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_3)
            ),
            new EventDialogueEntry(
                3,
                EVENT_TRIGGER.OPEN.ToString(), //27
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_4)
            ),
            new EventDialogueEntry(
                4,
                EVENT_TRIGGER.OPEN.ToString(), //28
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_5)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN MAN POWER METHODS
    /// <summary>
    /// Returns three lines for entry 8, whose second sub-trigger is MANPOWER. The merchant speaks
    /// every line, and the text keys run MAN_POWER_1 to MAN_POWER_3.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenManPowerDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //29
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //30
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //31
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_3)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN WARE HOUSE METHODS
    /// <summary>
    /// Returns two lines for entry 9, whose second sub-trigger is WAREHOUSE. Both are spoken by the
    /// merchant, and neither sets the flag.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenWareHouseDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //32
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //33
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_2)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN MARKET METHODS
    /// <summary>
    /// Returns three lines for entry 10, whose second sub-trigger is MARKET. The merchant speaks
    /// every line. This dialogue belongs to the event table and is separate from the sub-market
    /// request raised by generateEventOpenSubMarket.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenMarketDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //34
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //35
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //36
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_3)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion

    #region EVENT OPEN SMITHY METHODS
    /// <summary>
    /// Returns three lines for entry 11, whose second sub-trigger is SMITHY. The merchant speaks
    /// every line, and the text keys run SMITHY_1 to SMITHY_3.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenSmithyDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //37
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //38
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(), //39
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.MERCHANT,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_3)
            ),
        };
        return listEventDialogueEntry;
    }
    #endregion
    
    #region EVENT OPEN BATTLE METHODS
    /// <summary>
    /// Returns three lines for entry 12, the last event in the table. The cactus monster speaks the
    /// first two lines, and the gold hatchling speaks the third with its own portrait. That third
    /// line is numbered 42, matching the total: 3+3+2+4+4+4+3+5+3+2+3+3+3 lines across the thirteen
    /// builders.
    /// </summary>
    static List<EventDialogueEntry> generateListEventOpenBattleDialogueEntries() {
        List<EventDialogueEntry> listEventDialogueEntry = new List<EventDialogueEntry>(){
            new EventDialogueEntry(
                0,
                EVENT_TRIGGER.OPEN.ToString(), //40
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MONSTER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_1)
            ),
            new EventDialogueEntry(
                1,
                EVENT_TRIGGER.OPEN.ToString(), //41
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.CACTUS_MONSTER,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_2)
            ),
            new EventDialogueEntry(
                2,
                EVENT_TRIGGER.OPEN.ToString(),//42
                false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
                ConstantProfile.IMG_PROFILE_UNIT_PATH + ConstantUnitProfile.GOLD_HATCHLING,
                LanguageManager.getDefault().GetTextForOpening(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_3)
            ),
        };
        // As in every builder, a new list is returned; adding a line here means appending an entry
        // with the next index and the matching text key suffix.
        return listEventDialogueEntry;
    }
    #endregion


}
