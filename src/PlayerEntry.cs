/*
 * Holds the player's resource total, reward items, jewelry and owned items, and changes them on
 * request. Each mutating call follows one order. It changes a sub-entry or the total, then calls
 * notifyDataChanged to refresh the local cache, save a PlayerDao through DataCacheMananger and set
 * this as PlayerManager's current entry. Finally it publishes on PlayerBus and sometimes
 * BubbleBus. Queries and the reward request pass straight to sub-entries without saving.
 * convertDao, ToString and the api methods use the sub-entries without null checks, so they must
 * be supplied.
 */
using MiningVillage;
using UnityEngine;

public class PlayerEntry
{
    string version = ConstantCacheVersion.VERSION_Of_PLAYER_CURRENTLY;

    float totalSourceCount = 0.0f; // 자원량 합산
    RewardItemEntry rewardItemEntry = null;

    JewelryEntry jewelryEntry = null; 

    PlayerItemEntry playerItemEntry = null;

    bool working;
    bool removeCacheForDev;


    PlayerCache playerCache = null;

    /* ================================= */
    /* ======= [ args constructors ] === */
    /* ================================= */

    public PlayerEntry(
        float totalSourceCount,
        RewardItemEntry rewardItemEntry,
        JewelryEntry jewelryEntry,
        PlayerItemEntry playerItemEntry)
    {
        this.totalSourceCount = totalSourceCount;
        this.rewardItemEntry = rewardItemEntry;
        this.jewelryEntry = jewelryEntry;
        this.playerItemEntry = playerItemEntry;

        // Each instance gets its own PlayerCache, which GenerateCache and updatePlayerCache fill
        // under the PLAYER_NAME key.
        this.playerCache = new PlayerCache(1);
    }

    public PlayerDao convertDao()
    {
        // Nests each sub-entry's DAO in the player DAO, so all three sub-entries must be set
        // before any save.
        return new PlayerDao(
            version,
            totalSourceCount,
            rewardItemEntry.convertDao(),
            jewelryEntry.convertJewelryDao(),
            playerItemEntry.convertDao()
            );
    }

    public void GenerateCache()
    {
        // Stores this only while the cache is empty; later calls leave the existing entry in
        // place.
        bool hasCache = (this.playerCache.size() > 0) ? true : false;

        if (hasCache) { return; }

        this.playerCache.put(ConstantPlayer.PLAYER_NAME, this);
    }

    public void updatePlayerCache(PlayerEntry newData)
    {
        if (newData == null) { return; }
        // The lookup only chooses a branch. Both branches store newData under PLAYER_NAME and
        // replace whatever was there.
        PlayerEntry oldData = this.playerCache.get(ConstantPlayer.PLAYER_NAME);

        if (oldData != null)
        {
            oldData = newData;
            this.playerCache.put(ConstantPlayer.PLAYER_NAME, oldData);
        }
        else { this.playerCache.put(ConstantPlayer.PLAYER_NAME, newData); }
    }

    /* ================================= */
    /* ===== [ act environment    ] ==== */
    /* ================================= */
    public int getCountOfJewelry() { return jewelryEntry.Count; }

    /* ================================= */
    /* ==== [ api : playerItemEntry ] === */
    /* ================================= */

    public System.Collections.Generic.List<ItemEntry> apiGetPlayerItemEntries() { return this.PlayerItemEntry.PlayerItemEntries; }

    public ItemEntry apiFindPlayerItemByType(string itemType) { return playerItemEntry.findPlayerItemByType(itemType); }
    public ItemEntry apiFindPlayerItemByMaterialType(string materialType) { return playerItemEntry.findPlayerItemByMaterialType(materialType); }

    /* ----- [ cosume for player effect ] ----- */
    public float apiGetItemEffectPercent(string itemType) { return playerItemEntry.getItemEffectPercent(itemType); }
    public float apiGetItemEffectPercentAddOne(string itemType) { return playerItemEntry.getItemEffectPercentAddOne(itemType); }
    /* ================================= */
    /* ======= [ api : jewelry ] ======= */
    /* ================================= */
    public int apiIncreageJewelryCount(int count)
    {
        // Returns what jewelryEntry.increageCount reports, while the jewelry event carries the
        // requested count and always names MINE as the source.
        int acquireCount = jewelryEntry.increageCount(count);
        notifyDataChanged();

        Player.PlayerBus.OnResponsePlayerJewelryChanged(PLAYER_JEWELRY_ACQUIRE_TARGET.MINE, SOURCE_CHANGE_STATE.INCREAGE, count);
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.JEWELRY, this);

        return acquireCount;
    }
    public int apiDecreageJewelryCount(int count)
    {
        // Unlike the increase, this sends no jewelry-changed event; listeners get only the general
        // player-changed notice.
        int acquireCount = jewelryEntry.decreageCount(count);
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.JEWELRY, this);

        return acquireCount;
    }

    /* ================================= */
    /* ===== [ api : total source ]   == */
    /* ================================= */
    public float apiInCreageSourceValue(float inc)
    {
        // IncPossible adjusts the increment against RESOURCE_MAX given the current total. The sum
        // then passes through RvsFloat with bounds 0 and RESOURCE_MAX, and the adjusted increment
        // is returned instead of inc.
        float adjustInc = MathUtils.IncPossible(totalSourceCount, inc, ConstantPlayerSource.RESOURCE_MAX);
        totalSourceCount = MathUtils.RvsFloat(totalSourceCount + adjustInc, 0f, ConstantPlayerSource.RESOURCE_MAX);
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.RESOURCE, this);
        return adjustInc;
    }

    public float apiDeCreageSourceValue(float dec)
    {
        // The decrement never exceeds the current total. With a total of 50 and a request of 80,
        // Mathf.Min yields at most 50.
        float adjustDec = Mathf.Min(MathUtils.DecPossible(dec, ConstantPlayerSource.RESOURCE_MAX), totalSourceCount);
        totalSourceCount = MathUtils.RvsFloat(totalSourceCount - adjustDec, 0f, ConstantPlayerSource.RESOURCE_MAX);
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.RESOURCE, this);

        return adjustDec;
    }

    /* ================================= */
    /* ===== [ api : rewardItem ]     == */
    /* ================================= */


    public bool apiEnableAcquireRewardItem()
    {
        // Writes a line at error level on every call, then returns the reward sub-entry's answer.
        AppLogger.getDefault().error("PlayerEntry apiEnableAcquireRewardItem");
        return rewardItemEntry.enableAcquireRewardItem();
    }

    public void apiRequestGetRewardItem()
    {
        // Only delegates; no save or event follows, unlike the other reward-item methods.
        rewardItemEntry.requestGetRewardItem();
    }

    public void apiIncreagePlayerRewardItemAfterClosedVideo()
    {
        this.rewardItemEntry.increagePlayerRewardItemAfterClosedVideo();
        notifyDataChanged();

        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);

        // The bubble shows the fixed reward count for an advertisement, not a value read back from
        // rewardItemEntry.
        Bubble.BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.REWARD_ITEM, SOURCE_CHANGE_STATE.INCREAGE, ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_ADVER);
    }

    public void apiIncreagePlayerRewardItemAfterEvent()
    {
        this.rewardItemEntry.increagePlayerRewardItemAfterEvent();
        notifyDataChanged();

        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
        // Same sequence as after a video, but the bubble shows the fixed event reward count.
        Bubble.BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.REWARD_ITEM, SOURCE_CHANGE_STATE.INCREAGE, ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_EVENT);
    }

    public void apiIncreageRewardItem(int count)
    {
        this.rewardItemEntry.increageCount(count);
        notifyDataChanged();

        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
        Bubble.BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.REWARD_ITEM, SOURCE_CHANGE_STATE.INCREAGE, count);
    }

    public void apiDecreageRewardItem(int count)
    {
        // The decrease is delegated without a check here, and the bubble reports the requested
        // count as a decrease.
        this.rewardItemEntry.decreageCount(count);
        notifyDataChanged();

        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
        Bubble.BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.REWARD_ITEM, SOURCE_CHANGE_STATE.DECREAGE, count);
    }

    public void apiRegenerationBattle()
    {
        // Delegates battle regeneration to the reward sub-entry, then saves and notifies without a
        // bubble.
        this.rewardItemEntry.apiRegenerationBattle();
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
    }

    /* ================================= */
    /* === [ api : call booster item ] = */
    /* ================================= */
    public bool apiEnableBoosterUsingMining() { return rewardItemEntry.enableBoosterMining(); }
    public void apiStartBoosterMining(MonoBehaviour myMonoBehaviour)
    {
        // The caller's MonoBehaviour is passed through to rewardItemEntry, and the state is saved
        // right after the booster starts. The worker booster below follows the same sequence.
        rewardItemEntry.apiStartBoosterMining(myMonoBehaviour);
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
    }

    public bool apiEnableBoosterUsingWorker() { return rewardItemEntry.enableBoosterWorker(); }
    public void apiStartBoosterWorker(MonoBehaviour myMonoBehaviour)
    {
        rewardItemEntry.apiStartBoosterWorker(myMonoBehaviour);
        notifyDataChanged();
        Player.PlayerBus.OnResponseChangedPlayer(PLAYER_CHANGED_TARGET.REWARD_ITEM, this);
    }

    /* ================================= */
    /* ===========  [ others ]   ======== */
    /* ================================= */

    public void notifyDataChanged()
    {
        // Every mutator calls this before publishing. The cache, the saved data and
        // PlayerManager's reference are therefore current by the time listeners react.
        updatePlayerCache(this);
        DataCacheMananger.Instance.SavePlayerData(convertDao());
        PlayerManager.Instance.PlayerEntry = this;
    }

    /* ================================= */
    /* ===== [ getter & setter ]      == */
    /* ================================= */
    public float TotalSourceCount
    { get => totalSourceCount; set => totalSourceCount = value; }

    public RewardItemEntry RewardItemEntry { get => rewardItemEntry; set => rewardItemEntry = value; }
    public JewelryEntry JewelryEntry { get => jewelryEntry; set => jewelryEntry = value; }
    public PlayerItemEntry PlayerItemEntry { get => playerItemEntry; set => playerItemEntry = value; }
    /// <summary>
    /// Only stores the flag; nothing in this class reads it.
    /// </summary>
    public bool RemoveCacheForDev
    {
        get { return removeCacheForDev; }
        set { removeCacheForDev = value; }
    }
    public override string ToString()
    {
        // Jewelry is left out, and both the reward and item entries are dereferenced.
        return " totalSourceCount : " + totalSourceCount +
            " , rewardItemEntry : " + rewardItemEntry.ToString() +
            " , playerItemEntry : " + playerItemEntry.ToString();
    }
}
