/*
 * Builds the player's runtime PlayerEntry either from the PlayerDao held by DataCacheMananger or
 * from built-in defaults. loadPlayerEntryAndCaching drives the flow: it loads the cached dao, asks
 * doNeedToNewListWithCheckVersion whether that dao can be used, and then takes either the cached
 * conversion or the fresh generation path. The cached path copies dao fields into entry objects
 * and falls back to the default item list when the dao carries no item section. The fresh path
 * wraps generateListItemEntries in a zeroed entry. Every member is static and no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;

/// <summary>
/// Entry to dao, and dao to Entry.
/// </summary>
public class PlayerGenerator
{
    /// <summary>
    /// Load cached or new player data.
    /// </summary>
    private static PlayerDao loadPlayerDao()
    {
        // With nothing cached this yields default(PlayerDao), which the null test in
        // doNeedToNewListWithCheckVersion reads as no cache, so a fresh entry is generated.
        return (DataCacheMananger.Instance.ExistPlayerData()) ? DataCacheMananger.Instance.LoadPlayerData() : default(PlayerDao);
    }

    /// <summary>
    /// Check latest version and current version.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion(PlayerDao playerDao)
    {
        // Returns true when a fresh entry must be built. A null dao gives true. A dao for which
        // checkUpdateCachedFile is false gives false, so the cache is kept. A dao for which it is
        // true gives true only when PlayerItemDao is null.
        bool existCachedFile = (playerDao == null) ? false : true;
        if (existCachedFile && GameUtils.checkUpdateCachedFile(playerDao.Version, ConstantCacheVersion.VERSION_Of_PLAYER_CURRENTLY)) {
            // On the version-check branch the cache survives only if it still has an item section.
            existCachedFile = (playerDao.PlayerItemDao == null) ? false : true;
            return !existCachedFile;
        }
        // Reached for a null dao, which gives true, or for a dao whose version check came back
        // false, which gives false and keeps the cache.
        return !existCachedFile;
    }

    /// <summary>
    /// Generate new player entries and return PlayerEntry.
    /// </summary>
    public static PlayerEntry getNewConvertPlayerEntry()
    {
        PlayerEntry newPlayerEntry = generatePlayerEntry();
        return newPlayerEntry;
    }

    /// <summary>
    /// Convert PlayerItemDao to PlayerItemEntry.
    /// </summary>
    public static PlayerItemEntry getPlayerItemInPlayerEntry(PlayerItemDao playerItemDao)
    {
        List<ItemEntry> itemEntries = new List<ItemEntry>();
        // A missing dao or list falls back to the six default items. An empty but non-null list is
        // copied as is and yields no items at all.
        if (playerItemDao == null || playerItemDao.PlayerItemDaos == null) {
            itemEntries = generateListItemEntries();
        } else {
            List<ItemDao> playerItems = playerItemDao.PlayerItemDaos;
            foreach (var item in playerItems) {
                // Fields go in the same ItemEntry constructor order that generateListItemEntries
                // uses, so id, level, count and the rest keep their cached values.
                itemEntries.Add(new ItemEntry(
                    item.Id, item.Name, item.Profile, item.Type,
                    item.MaterialType, item.Level, item.MaxLevel, item.Cost, item.EffectValue, item.Count,
                    item.Description
                )); 
            }
        }
        return new PlayerItemEntry(itemEntries);
    }

    /// <summary>
    /// Convert to PlayerEntry from gotted cached player dao.
    /// </summary>
    public static PlayerEntry getCachedConvertPlayerEntry(PlayerDao playerDao)
    {
        PlayerEntry cachedPlayerEntry = null;
        // A null dao returns null rather than a default entry. The load path only calls this after
        // the version check returned false, which rules out null.
        if (playerDao != null) {
            RewardItemDao rewardItemDao = playerDao.rewardItemDao;
            JewelryDao jewelryDao = playerDao.JewelryDao;
            // JewelryDao and rewardItemDao are dereferenced directly, so a cached dao must carry
            // both to be converted.
            JewelryEntry jewelryEntryInCached = new JewelryEntry(jewelryDao.Id, jewelryDao.Name, jewelryDao.Profile, jewelryDao.Count);
            RewardItemEntry rewardItemEntryInCached = new RewardItemEntry(rewardItemDao.id, rewardItemDao.name, rewardItemDao.count);
            PlayerItemEntry playerItemEntryInCached = getPlayerItemInPlayerEntry(playerDao.PlayerItemDao);
            cachedPlayerEntry = new PlayerEntry(
                playerDao.TotalSourceCount,
                rewardItemEntryInCached,
                jewelryEntryInCached,
                playerItemEntryInCached
            );
        }
        return cachedPlayerEntry;
    }

    /// <summary>
    /// Load cached PlayerEntry or new converted PlayerEntry.
    /// </summary>
    public static PlayerEntry loadPlayerEntryAndCaching()
    {
        PlayerDao playerDao = PlayerGenerator.loadPlayerDao();
        // The flag is true when a fresh entry is needed, so the negated test below selects the
        // cached path.
        bool isCanConvertMyFormat = PlayerGenerator.doNeedToNewListWithCheckVersion(playerDao);
        if (!isCanConvertMyFormat) {
            return PlayerGenerator.getCachedConvertPlayerEntry(playerDao);
        }
        return PlayerGenerator.getNewConvertPlayerEntry();
    }

    /// <summary>
    /// Generated Player entry.
    /// </summary>
    private static PlayerEntry generatePlayerEntry()
    {
        // A fresh player starts with a total of 0f, a reward item with count 0, the jewelry entry
        // from JewelryListGenerator and the default items.
        JewelryEntry jewelryEntry = JewelryListGenerator.generateJewelryEntry();
        RewardItemEntry rewardItemEntry = new RewardItemEntry(
            ConstantRewardItem.REWARD_ITEM_ID,
            ConstantRewardItem.REWARD_ITEM_NAME,
            0
        );
        PlayerItemEntry playerItemEntry = new PlayerItemEntry(generateListItemEntries());
        PlayerEntry playerEntry = new PlayerEntry (
            0f,
            rewardItemEntry,
            jewelryEntry,
            playerItemEntry
        );
        return playerEntry;
    }

    /// <summary>
    /// Generated Item entries.
    /// </summary>
    private static List<ItemEntry> generateListItemEntries()
    {
        // Holds six items with ids 1 to 6, each at level 0 with an empty profile. Only the first
        // starts with count 1; the rest start at 0. Each call returns a new list.
        List<ItemEntry> listItemEntries = new List<ItemEntry>();
        listItemEntries.Add(new ItemEntry (
            1,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_BACKET,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_BACKET.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_BACKET,
            ConstantCostOperMultiplyOfItem.COST_BACKET,
            ConstantEffectOfItem.ITEM_NAME_BACKET,
            1,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET
        )); 

        listItemEntries.Add(new ItemEntry (
            2,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_EXTRA_TOOL,
            ConstantCostOperMultiplyOfItem.COST_EXTRA_TOOL,
            ConstantEffectOfItem.ITEM_NAME_EXTRA_TOOL,
            0,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL
        )); 

        listItemEntries.Add(new ItemEntry (
            3,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_HERB,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_HERB.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_HERB,
            ConstantCostOperMultiplyOfItem.COST_HERB,
            ConstantEffectOfItem.ITEM_NAME_HERB,
            0,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_HERB
        )); 

        listItemEntries.Add(new ItemEntry (
            4,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_WEAPON,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_WEAPON.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_WEAPON,
            ConstantCostOperMultiplyOfItem.COST_WEAPON,
            ConstantEffectOfItem.ITEM_NAME_WEAPON,
            0,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON
        )); 

        listItemEntries.Add(new ItemEntry (
            5,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_SHIELD,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_SHIELD.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_SHIELD,
            ConstantCostOperMultiplyOfItem.COST_SHIELD,
            ConstantEffectOfItem.ITEM_NAME_SHIELD,
            0,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD
        )); 

        listItemEntries.Add(new ItemEntry (
            6,
            LanguageBase.KEY_LANGUAGE_ITEM_NAME_FEATHER,
            string.Empty,
            ITEM_TYPE.ITEM_NAME_FEATHER.ToString(),
            MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString(),
            0,
            ConstantMaxLevelOfItem.MAX_LEVEL_FEATHER,
            ConstantCostOperMultiplyOfItem.COST_FEATHER,
            ConstantEffectOfItem.ITEM_NAME_FEATHER,
            0,
            LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER
        )); 

        return listItemEntries;
    }
}
