/*
 * Holds the warehouse state (level, active flag, stored resource and capacity) and the rules for
 * filling, emptying and upgrading it. Upgrade cost and capacity are derived from Level by one
 * formula shape and are recomputed after Level changes instead of being persisted. The api methods
 * that change state persist through DataCacheMananger, mostly via notifyDataChanged, which also
 * places this instance in a one-entry cache and in PlayerManager. Withdrawals and upgrades move
 * resource to or from the PlayerEntry and raise events on the player and warehouse buses.
 */
using UnityEngine;

public class WareHouseEntry
{
    private bool active;
    private string type = BUILD_TYPE.BUILD_WARE_HOUSE.ToString();
    private string name = LanguageBase.KEY_LANGUAGE_BUILD_WAREHOUSE;
    private string version = MiningVillage.ConstantCacheVersion.VERSION_Of_WAREHOUSE_CURRENTLY;
    private int level = 1;
    /// <summary>
    /// cost and space are derived from level and are not handed to convertDao; both constructors
    /// recompute them.
    /// </summary>
    private float cost = 0;
    private float space = 0;
    private float needToUpgradeCost = 500;
    private float stackedResource = 0;
    /// <summary>
    /// Persisted capacity; apiHasFull does not read it and recomputes capacity from Level instead.
    /// </summary>
    private float limitedSpace;
    private WareHouseCache wareHouseCache;

    public WareHouseEntry()
    {
        generateWareHouseCache();
    }

    /// <summary>
    /// Rebuilds an entry from persisted values. level is assigned before cost and space, so
    /// apiGetUpgradeCost and apiGetLimitedSpace see the loaded level rather than the default 1.
    /// </summary>
    public WareHouseEntry(string version, bool active, int level, float needToUpgradeCost, float stackedResource, float limitedSpace)
    {
        this.version = version;
        this.active = active;
        this.level = level;
        this.cost = apiGetUpgradeCost();
        this.space = apiGetLimitedSpace();
        this.needToUpgradeCost = needToUpgradeCost;
        this.stackedResource = stackedResource;
        this.limitedSpace = limitedSpace;
        this.wareHouseCache = new WareHouseCache(1);
    }

    /// <summary>
    /// Only persisted fields are passed; cost and space are rebuilt from level when the
    /// six-argument constructor reads them back.
    /// </summary>
    public WareHouseDao convertDao()
    {
        WareHouseDao dao = new WareHouseDao(this.version, this.active, this.level, this.needToUpgradeCost, this.stackedResource, this.limitedSpace);
        return dao;
    }

    /// <summary>
    /// Copies the entry loaded by WareHouseGenerator field by field, then registers this instance
    /// under WAREHOUSE_NAME. Level has to be copied before cost and space are derived, because both
    /// read Level.
    /// </summary>
    private void generateWareHouseCache()
    {
        WareHouseEntry newData = WareHouseGenerator.loadWareHouseEntryAndCaching();
        this.Version = newData.Version;
        this.Active = newData.Active;
        this.Level = newData.Level;
        this.cost = apiGetUpgradeCost();
        this.space = apiGetLimitedSpace();
        this.needToUpgradeCost = newData.needToUpgradeCost;
        this.StackedResource = newData.stackedResource;
        this.limitedSpace = newData.limitedSpace;
        wareHouseCache = new WareHouseCache(1);
        if (wareHouseCache.size() > 0)
        {
            return;
        }
        wareHouseCache.put(MiningVillage.ConstantWareHouse.WAREHOUSE_NAME, this);
    }

    /// <summary>
    /// Stores newData under WAREHOUSE_NAME whether or not an entry was already there, then copies
    /// its persisted fields into this instance; Active is not copied. A null argument leaves
    /// everything unchanged.
    /// </summary>
    public void updateWareHouseCache(WareHouseEntry newData)
    {
        if (null == newData)
        {
            return;
        }
        WareHouseEntry entry = wareHouseCache.get(MiningVillage.ConstantWareHouse.WAREHOUSE_NAME);
        if (null != entry)
        {
            entry = newData;
            wareHouseCache.put(MiningVillage.ConstantWareHouse.WAREHOUSE_NAME, entry);
        }
        else
        {
            wareHouseCache.put(MiningVillage.ConstantWareHouse.WAREHOUSE_NAME, newData);
        }
        this.version = newData.Version;
        this.Level = newData.Level;
        this.needToUpgradeCost = newData.needToUpgradeCost;
        this.StackedResource = newData.stackedResource;
        this.limitedSpace = newData.limitedSpace;
    }

    /// <summary>
    /// Passing this makes both the cache entry and the copied fields refer to this instance itself,
    /// so the first call only registers it before it is saved and published to PlayerManager.
    /// </summary>
    public void notifyDataChanged()
    {
        this.updateWareHouseCache(this);
        DataCacheMananger.Instance.SaveWareHouseData(this);
        PlayerManager.Instance.WareHouseEntry = this;
    }

    /// <summary>
    /// Returns true only on the first activation; an already active warehouse is left as it is and
    /// nothing is saved.
    /// </summary>
    public bool apiActive()
    {
        if (Active)
        {
            return(false);
        }
        this.Active = true;
        this.notifyDataChanged();
        return(true);
    }

    public bool apiHasFull()
    {
        bool isHasFull = false;
        // Compared against capacity recomputed from Level, so a stock exactly at the limit counts
        // as full.
        if (StackedResource >= apiGetLimitedSpace())
        {
            isHasFull = true;
        }
        return (isHasFull);
    }

    public bool apiNotEmpty()
    {
        bool isNotEmpty = false;
        if (StackedResource > 0)
        {
            isNotEmpty = true;
        }
        return (isNotEmpty);
    }

    private float getBacketCostNeed()
    {
        float needLevel = MathUtils.RvsIntMin(level - 1, 0);
        float defaultBacketCost = needLevel * cost;
        float increageBacketCostByUpgradePercent = needLevel * MiningVillage.ConstantWorker.BACKET_COST_INCREASE_PERCENT;
        float currentBacketCost = cost + defaultBacketCost + (defaultBacketCost * increageBacketCostByUpgradePercent);
        return (currentBacketCost);
    }

    /// <summary>
    /// Capacity is SPACE, plus needLevel × SPACE, plus that extra scaled by needLevel ×
    /// SPACE_INCREASE_PERCENT. With needLevel 2 this gives SPACE × (3 + 4 ×
    /// SPACE_INCREASE_PERCENT), and with needLevel 0 it gives just SPACE.
    /// </summary>
    public float apiGetLimitedSpace()
    {
        float needLevel = MathUtils.RvsIntMin(Level - 1, 0);
        float defaultBacketEncumbrance = needLevel * MiningVillage.ConstantWareHouse.SPACE;
        float increageBacketEncumbranceByUpgradePercent = needLevel * MiningVillage.ConstantWareHouse.SPACE_INCREASE_PERCENT;
        float currentLimitedSpace = MiningVillage.ConstantWareHouse.SPACE + defaultBacketEncumbrance + (defaultBacketEncumbrance * increageBacketEncumbranceByUpgradePercent);
        return(currentLimitedSpace);
    }

    /// <summary>
    /// Same formula with needLevel one higher, giving the capacity after the next upgrade.
    /// </summary>
    public float apiGetLimitedSpaceNext()
    {
        float needLevel = MathUtils.RvsIntMin(Level - 1, 0) + 1f;
        float defaultBacketEncumbrance = needLevel * MiningVillage.ConstantWareHouse.SPACE;
        float increageBacketEncumbranceByUpgradePercent = needLevel * MiningVillage.ConstantWareHouse.SPACE_INCREASE_PERCENT;
        float nextLimitedSpace = MiningVillage.ConstantWareHouse.SPACE + defaultBacketEncumbrance + (defaultBacketEncumbrance * increageBacketEncumbranceByUpgradePercent);
        return (nextLimitedSpace);
    }

    /// <summary>
    /// Same shape with COST and COST_INCREASE_PERCENT; needLevel 2 gives COST × (3 + 4 ×
    /// COST_INCREASE_PERCENT).
    /// </summary>
    public float apiGetUpgradeCost()
    {
        float needLevel = MathUtils.RvsIntMin(Level - 1, 0);
        float defaultBacketCost = needLevel * MiningVillage.ConstantWareHouse.COST;
        float increageBacketCostByUpgradePercent = needLevel * MiningVillage.ConstantWareHouse.COST_INCREASE_PERCENT;
        float currentBacketCost = MiningVillage.ConstantWareHouse.COST + defaultBacketCost + (defaultBacketCost * increageBacketCostByUpgradePercent);
        return (currentBacketCost);
    }

    public float apiIncreageStackedResourceCount(float resource)
    {
        // Adds the deposit, then clamps it to the space field, which is only recomputed in the
        // constructors and apiUpgradeWareHouse. Any amount above that is discarded, and the
        // clamped total is returned.
        StackedResource = StackedResource + resource;
        if (StackedResource > space)
        {
            StackedResource = space;
        }
        WareHouse.WareHouseBus.OnResponseForIncreageResource(this);
        notifyDataChanged();
        return(stackedResource);
    }

    public float apiGetStackedResourceAndClear()
    {
        float tempStackedResource = 0;
        // Captured before clearing because the bus event and the return value both need the amount
        // after stackedResource is zeroed.
        tempStackedResource = stackedResource;
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        playerEntry.apiInCreageSourceValue(stackedResource);
        stackedResource = 0;
        notifyDataChanged();
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.WHERE_HOUSE, SOURCE_CHANGE_STATE.INCREAGE, tempStackedResource);
        WareHouse.WareHouseBus.OnResponseForUpgradeWareHouse(this);
        return (tempStackedResource);
    }

    public WareHouseEntry apiUpgradeWareHouse()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        bool enableUpgrade = apiEnableUpgradeWareHouse();
        if (false == enableUpgrade)
        {
            return this;
        }
        // The price is taken at the current level before Level is raised. The cost and space
        // computed afterwards become the next upgrade's price and the new capacity, and they are
        // copied into needToUpgradeCost and limitedSpace.
        float tempCost = this.apiGetUpgradeCost();
        playerEntry.apiDeCreageSourceValue(tempCost);
        this.Level = this.Level + 1;
        this.cost = this.apiGetUpgradeCost();
        this.space = this.apiGetLimitedSpace();
        this.limitedSpace = this.space;
        this.needToUpgradeCost = this.cost;
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.WHERE_HOUSE, SOURCE_CHANGE_STATE.DECREAGE, tempCost);
        DataCacheMananger.Instance.SaveWareHouseData(this);
        return(this);
    }

    /// <summary>
    /// Affordability is checked first, with an equal amount being enough. A next-level capacity
    /// above RESOURCE_MAX then forces false and shows a max-level bubble, even when the player
    /// could pay.
    /// </summary>
    public bool apiEnableUpgradeWareHouse()
    {
        bool isEnable = false;
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float totalSource = playerEntry.TotalSourceCount;
        if (totalSource >= this.apiGetUpgradeCost())
        {
            isEnable = true;
        }
        float nextLimitedSpace = apiGetLimitedSpaceNext();
        if (MiningVillage.ConstantPlayerSource.RESOURCE_MAX < nextLimitedSpace)
        {
            isEnable = false;
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_WAREHOUSE_MAX_LEVEL));
        }
        return (isEnable);
    }
    public string Version { get { return version; } set { version = value; } }

    public bool Active { get { return active; } set { active = value; } }

    public int Level { get { return level; } set { level = value; } }
    public float StackedResource { get { return stackedResource; } set { stackedResource = value; } }

    public override string ToString()
    {
        return " Level : " + this.Level +
            " , NeedToUpgradeCost : " + this.needToUpgradeCost +
            " , StackedResource : " + this.StackedResource +
            " , LimitedSpace : " + this.limitedSpace;
    }
}
