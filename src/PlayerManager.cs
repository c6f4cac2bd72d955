/*
 * A lazily created singleton that owns the player's data and one instance each of the inventory,
 * mine, pickaxe, warehouse, event, mission, smithy, merchant, manpower, market and battle entries.
 * C# runs field initializers before the constructor body, so every entry, including ListEventEntry
 * with its event loading, is built before init loads the PlayerEntry. It also decides which worker
 * or sub-market can be unlocked next, based on the levels of the workers they depend on. clear
 * wipes the file caches and resets several PlayerPrefs keys, but it leaves the in-memory objects
 * alone.
 */
using System;
using MiningVillage;

public sealed class PlayerManager
{
    private PlayerEntry playerEntry = null;
    private float totalIncreageSource = 0;

    /// <summary>
    /// Locks the lazy creation in Instance, so two threads cannot both build a PlayerManager.
    /// </summary>
    private static readonly object padlock = new object();

    private static PlayerManager defaultInstance = null;

    private InventoryEntry inventoryEntry = new InventoryEntry();
    /// <summary>
    /// mineEntry has no property, and findMineEntry is its only accessor.
    /// </summary>
    private MineEntry mineEntry = new MineEntry();
    private PickaxeEntry pickaxeEntry = new PickaxeEntry();
    private WareHouseEntry wareHouseEntry = new WareHouseEntry();
    private ListEventEntry listEventEntry = new ListEventEntry();
    private ListMissionEntry listMissionEntry = new ListMissionEntry();
    private SmithyEntry smithyEntry = new SmithyEntry();
    private MerchantEntry merchantEntry = new MerchantEntry();
    private ManPowerEntry manPowerEntry = new ManPowerEntry();
    private MarketEntry marketEntry = new MarketEntry();
    private BattleEntry battleEntry = new BattleEntry();

    private PlayerManager()
    {
        init();
    }

    /// <summary>
    /// Takes the lock on every access. The first access runs the constructor, which loads the
    /// player.
    /// </summary>
    public static PlayerManager Instance
    {
        get
        {
            lock (padlock)
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new PlayerManager();
                }
                return defaultInstance;
            }
        }
    }

    /// <summary>
    /// Loads only when playerEntry is null, so repeated calls do nothing. GenerateCache runs
    /// straight after loading, before the entry is used.
    /// </summary>
    public void init()
    {
        if (playerEntry == null)
        {
            playerEntry = PlayerGenerator.loadPlayerEntryAndCaching();
            playerEntry.GenerateCache();
        }

    }

    /// <summary>
    /// Clears only the file caches and the preference values. playerEntry and the other in-memory
    /// entries are kept, so init and prepareDataLoading will not reload while playerEntry is set.
    /// </summary>
    public void clear()
    {
        DataCacheMananger.Instance.ClearPlayerFileCache();
        DataCacheMananger.Instance.ClearMineFileCache();
        DataCacheMananger.Instance.ClearManPowerFileCache();
        DataCacheMananger.Instance.ClearMerchantFileCache();
        DataCacheMananger.Instance.ClearWareHouseFileCache();
        DataCacheMananger.Instance.ClearMarketFileCache();
        DataCacheMananger.Instance.ClearSmithyFileCache();
        DataCacheMananger.Instance.ClearBattleFileCache();
        DataCacheMananger.Instance.ClearMaterialFileCache();
        DataCacheMananger.Instance.ClearItemFileCache();
        DataCacheMananger.Instance.ClearJewelryFileCache();
        DataCacheMananger.Instance.ClearWorkerFileCache();
        DataCacheMananger.Instance.ClearSubMarketFileCache();
        DataCacheMananger.Instance.ClearAllyFileCache();
        DataCacheMananger.Instance.ClearEnemyFileCache();

        // Reset value PlayerPrefs
        UnityEngine.PlayerPrefs.SetInt(PreferenceAssistantCache.PREFERENCE_CURRENT_ASSISTANT_ID,               0);
        UnityEngine.PlayerPrefs.SetInt(PreferenceCache.PREFERENCE_KEY_PROLOG,                                   0);
        UnityEngine.PlayerPrefs.SetInt(PreferenceCache.PREFERENCE_KEY_OPENING,                                  0);
        UnityEngine.PlayerPrefs.SetInt(PreferenceCache.PREFERENCE_KEY_WARNING,                                  0);
    }

    /// <summary>
    /// Does the same as init. It loads and caches the player only if nothing is loaded yet.
    /// </summary>
    public void prepareDataLoading()
    {
        if (playerEntry == null)
        {
            playerEntry = PlayerGenerator.loadPlayerEntryAndCaching();
            playerEntry.GenerateCache();
        }

    }

    /// <summary>
    /// Reads playerEntry without a null check. A missing reward entry means no booster, so the
    /// result is false.
    /// </summary>
    public bool HasBoosterMining()
    {
        RewardItemEntry entry = playerEntry.RewardItemEntry;
        if (entry == null)
        {
            return false;
        }

        return entry.EnableBoostMining;
    }

    public bool HasBoosterWorker()
    {
        RewardItemEntry entry = playerEntry.RewardItemEntry;
        if (entry == null)
        {
            return false;
        }

        return entry.EnableBoostWorker;
    }


    public WorkerEntry apiFindWorkerByType(String workerType)
    {
        return manPowerEntry.apiFindWorkerByType(workerType);
    }

    public WorkerEntry apiFindWorkerByOpenConditionWorkerType(String openConditionWorkerType)
    {
        return manPowerEntry.apiFindWorkerByOpenConditionType(openConditionWorkerType);
    }

    /// <summary>
    /// Walks the workers in list order and returns the first one that can be unlocked. It stops at
    /// the first locked worker that cannot be unlocked. For example, with A opened, B locked and
    /// not yet eligible, and C eligible, the result is null and C is never checked.
    /// </summary>
    public WorkerEntry apiFindWorkerByListAtReady()
    {
        // While the manpower entry is inactive, no worker is offered.
        if (manPowerEntry.Active == false)
        {
            return null;
        }

        foreach (WorkerEntry item in this.ManPowerEntry.ListWorkerEntry.WorkerEntries)
        {
            if (apiCheckPossibleOpenOfWorker(item) == true)
            {
                return item;
            }

            if (item.HasOpend == false)
            {
                return null;
            }

        }

        return null;
    }

    /// <summary>
    /// Returns false for null or already-opened workers. It returns true for a worker whose
    /// condition is the first-worker marker. Any other worker needs its prerequisite worker, found
    /// by OpenConditionWorkerType, to exist at a Level of at least WORKER_LEVEL_FOR_OPEN_WORKER. A
    /// prerequisite exactly at that level qualifies.
    /// </summary>
    public bool apiCheckPossibleOpenOfWorker(WorkerEntry workerEntry)
    {
        if (workerEntry == null)
        {
            return false;
        }

        if (workerEntry.HasOpend == true)
        {
            return false;
        }

        if (string.Equals(workerEntry.OpenConditionWorkerType, ConstantWorker.WORKER_TYPE_FOR_OPEN_WORKER_AT_FIRST) == true)
        {
            return true;
        }


        WorkerEntry entry = apiFindWorkerByType(workerEntry.OpenConditionWorkerType);
        if (entry == null)
        {
            return false;
        }
        if (ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER <= entry.Level)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// An unknown type finds no worker, and the result is false.
    /// </summary>
    public bool apiCheckPossibleOpenOfWorker(String workerType)
    {
        WorkerEntry workerEntry = apiFindWorkerByType(workerType);
        return apiCheckPossibleOpenOfWorker(workerEntry);
    }

    public SubMarketEntry apiFindSubMarketByType(String marketType)
    {
        return marketEntry.apiFindSubMarketByType(marketType);
    }

    public SubMarketEntry apiFindSubMarketByOpenConditionWorkerType(String openConditionWorkerType)
    {
        return marketEntry.apiFindSubMarketByOpenConditionType(openConditionWorkerType);
    }

    /// <summary>
    /// Unlike the worker version, this keeps scanning past sub-markets that are not ready and
    /// returns the first one anywhere in the list that can be opened.
    /// </summary>
    public SubMarketEntry apiFindSubMarketByListAtReady()
    {
        if (marketEntry.Active == false)
        {
            return null;
        }

        foreach (SubMarketEntry item in marketEntry.ListSubMarketEntry.SubMarketEntries)
        {
            if (apiCheckPossibleOpenOfSubMarket(item) == true)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// A sub-market opens when it is not yet opened and the worker named by its workerType has a
    /// Level of at least WORKER_LEVEL_FOR_OPEN_SUBMARKET. It has no first-unlock shortcut like the
    /// worker check.
    /// </summary>
    public bool apiCheckPossibleOpenOfSubMarket(SubMarketEntry subMarketEntry)
    {
        if (subMarketEntry == null)
        {
            return false;
        }

        if (subMarketEntry.HasOpend == true)
        {
            return false;
        }



        WorkerEntry entry = apiFindWorkerByType(subMarketEntry.workerType);
        if (entry == null)
        {
            return false;
        }
        if (ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET <= entry.Level)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// An unknown type gives a null sub-market, and the result is false.
    /// </summary>
    public bool apiCheckPossibleOpenOfSubMarket(String subMarketType)
    {
        SubMarketEntry subEntry = apiFindSubMarketByType(subMarketType);

        return apiCheckPossibleOpenOfSubMarket(subEntry);
    }

    /// <summary>
    /// Loads the player first if needed, so notifyDataChanged always has an entry to act on.
    /// </summary>
    public void apiNotifyDataChanged()
    {
        if (playerEntry == null)
        {
            playerEntry = PlayerGenerator.loadPlayerEntryAndCaching();
            playerEntry.GenerateCache();
        }
        playerEntry.notifyDataChanged();
    }

    public PlayerEntry PlayerEntry
    {
        get
        {
            return playerEntry;
        }
        set
        {
            playerEntry = value;
        }
    }


    public WareHouseEntry WareHouseEntry
    {
        get
        {
            return wareHouseEntry;
        }
        set
        {
            wareHouseEntry = value;
        }
    }

    public InventoryEntry InventoryEntry
    {
        get
        {
            return inventoryEntry;
        }
        set
        {
            inventoryEntry = value;
        }
    }

    public ListMissionEntry ListMissionEntry
    {
        get
        {
            return listMissionEntry;
        }
        set
        {
            listMissionEntry = value;
        }
    }

    public ListEventEntry ListEventEntry
    {
        get
        {
            return listEventEntry;
        }
        set
        {
            listEventEntry = value;
        }
    }

    public PickaxeEntry PickaxeEntry
    {
        get
        {
            return pickaxeEntry;
        }
        set
        {
            pickaxeEntry = value;
        }
    }

    public ManPowerEntry ManPowerEntry
    {
        get
        {
            return manPowerEntry;
        }
        set
        {
            manPowerEntry = value;
        }
    }

    public SmithyEntry SmithyEntry
    {
        get
        {
            return smithyEntry;
        }
        set
        {
            smithyEntry = value;
        }
    }

    public MerchantEntry MerchantEntry
    {
        get
        {
            return merchantEntry;
        }
        set
        {
            merchantEntry = value;
        }
    }

   

    public MarketEntry MarketEntry
    {
        get
        {
            return marketEntry;
        }
        set
        {
            marketEntry = value;
        }
    }

    public BattleEntry BattleEntry
    {
        get
        {
            return battleEntry;
        }
        set
        {
            battleEntry = value;
        }
    }

    /// <summary>
    /// Returns the field as it is. It does not load the player when the field is null.
    /// </summary>
    public PlayerEntry findPlayerEntry()
    {
        return playerEntry;
    }

    public MineEntry findMineEntry()
    {
        return mineEntry;
    }

    public void setPlayerTotalSourceCount(float totalSourceCount)
    {
        if(playerEntry == null)
        {
            playerEntry = findPlayerEntry();
        }

        playerEntry.TotalSourceCount = totalSourceCount;
    }

}
