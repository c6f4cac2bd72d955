/*
 * Builds the item list, either by converting a cached ListItemDao read through
 * DataCacheMananger.Instance or by creating a fixed default list of six items.
 * loadListItemEntriesAndCaching drives the choice: loadListItemDao fetches the cache or null,
 * doNeedToNewListWithCheckVersion decides whether that data can be used, and one of the two
 * converters produces the result. The default list and generateRandomItemEntry construct the same
 * six items, with ids 1 to 6, from LanguageBase keys and the item constants. Nothing here writes
 * back to the cache, and every call returns newly built objects.
 */
using UnityEngine;
using MiningVillage;
using System.Collections.Generic;

public class ItemListGenerator
{
    /// <summary>
    /// Yields null when ExistListItemData is false, so later steps read a missing cache as a
    /// request for a fresh list.
    /// </summary>
    private static ListItemDao loadListItemDao ()
    {
        return DataCacheMananger.Instance.ExistListItemData () ? DataCacheMananger.Instance.LoadListItemData () : null;
    }

    /// <summary>
    /// Returns true, meaning build a new list, when the dao is null or when
    /// GameUtils.checkUpdateCachedFile returns true for its Version against
    /// VERSION_Of_ITEM_CURRENTLY. It returns false only for a present dao that passes the check.
    /// For example, a null dao makes bNotNew false, skips the check, and returns !false, which is
    /// true.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (ListItemDao listItemDao)
    {
        bool bNotNew = (listItemDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (listItemDao.Version, ConstantCacheVersion.VERSION_Of_ITEM_CURRENTLY)) {
                return true;
            }
        }

        // Reached only when the check did not return true, so at this point the result is true
        // just for a null dao.
        return !bNotNew;
    }

    public static ListItemEntry getNewConvertListItemEntry ()
    {
        ListItemEntry listItemEntry = new ListItemEntry ();
        listItemEntry.ItemEntries = generateListItemEntries ();
        return listItemEntry;
    }

    /// <summary>
    /// Copies every ItemDao field by field into a new ItemEntry and keeps the cached order. The dao
    /// itself must be non-null because ListItem is read without a test.
    /// </summary>
    public static ListItemEntry getCachedConvertListItemEntry (ListItemDao listItemDao)
    {
        ListItemEntry listItemEntry = new ListItemEntry ();
        // When the cached list is null or empty, ItemEntries is never assigned and keeps whatever
        // the ListItemEntry constructor set.
        if (listItemDao.ListItem != null) {
            if (listItemDao.ListItem.Count > 0) {
                List<ItemEntry> list_itemEntry = new List<ItemEntry> ();
                for (int i = 0; i < listItemDao.ListItem.Count; i++) {
                    ItemDao itemDao = listItemDao.ListItem [i];
                    ItemEntry itemEntry = new ItemEntry (itemDao.Id, itemDao.Name, itemDao.Profile, itemDao.Type, itemDao.MaterialType, itemDao.Level, itemDao.MaxLevel, itemDao.Cost, itemDao.EffectValue, itemDao.Count, itemDao.Description);
                    list_itemEntry.Add (itemEntry);
                }
                listItemEntry.ItemEntries = list_itemEntry;
            }
        }
        return listItemEntry;
    }

    /// <summary>
    /// The order of steps matters. Only a dao that passed the version check reaches the cached
    /// converter, which dereferences it without a null test; a null dao always sends control to the
    /// new list.
    /// </summary>
    public static ListItemEntry loadListItemEntriesAndCaching ()
    {
        ListItemDao listItemDao = loadListItemDao ();
        bool bNew = doNeedToNewListWithCheckVersion (listItemDao);
        if (!bNew) {
            return getCachedConvertListItemEntry (listItemDao);
        } 
        return getNewConvertListItemEntry ();
    }

    /// <summary>
    /// Returns the default six-item list directly, with no ListItemEntry wrapper and without
    /// reading the cache.
    /// </summary>
    public static List<ItemEntry> generateListAssistantEntriesAndCaching ()
    {
        List<ItemEntry> list_ItemEntry = generateListItemEntries ();
        return list_ItemEntry;
    }

    /// <summary>
    /// Every entry starts at level 0 with an empty profile string. Only id 1 has a count of 1; the
    /// others start at 0. Name and description hold language keys rather than display text, and the
    /// type fields hold enum names as strings.
    /// </summary>
    private static List<ItemEntry> generateListItemEntries ()
    {
        List<ItemEntry> list_itemEntry = new List<ItemEntry> ();
        list_itemEntry.Add (new ItemEntry (1, LanguageBase.KEY_LANGUAGE_ITEM_NAME_BACKET, string.Empty, ITEM_TYPE.ITEM_NAME_BACKET.ToString (), MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_BACKET, ConstantCostOperMultiplyOfItem.COST_BACKET, ConstantEffectOfItem.ITEM_NAME_BACKET, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET));
        list_itemEntry.Add (new ItemEntry (2, LanguageBase.KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL, string.Empty, ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString (), MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_EXTRA_TOOL, ConstantCostOperMultiplyOfItem.COST_EXTRA_TOOL, ConstantEffectOfItem.ITEM_NAME_EXTRA_TOOL, 0, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL));
        list_itemEntry.Add (new ItemEntry (3, LanguageBase.KEY_LANGUAGE_ITEM_NAME_HERB, string.Empty, ITEM_TYPE.ITEM_NAME_HERB.ToString (), MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_HERB, ConstantCostOperMultiplyOfItem.COST_HERB, ConstantEffectOfItem.ITEM_NAME_HERB, 0, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_HERB));
        list_itemEntry.Add (new ItemEntry (4, LanguageBase.KEY_LANGUAGE_ITEM_NAME_WEAPON, string.Empty, ITEM_TYPE.ITEM_NAME_WEAPON.ToString (), MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_WEAPON, ConstantCostOperMultiplyOfItem.COST_WEAPON, ConstantEffectOfItem.ITEM_NAME_WEAPON, 0, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON));
        list_itemEntry.Add (new ItemEntry (5, LanguageBase.KEY_LANGUAGE_ITEM_NAME_SHIELD, string.Empty, ITEM_TYPE.ITEM_NAME_SHIELD.ToString (), MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_SHIELD, ConstantCostOperMultiplyOfItem.COST_SHIELD, ConstantEffectOfItem.ITEM_NAME_SHIELD, 0, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD));
        list_itemEntry.Add (new ItemEntry (6, LanguageBase.KEY_LANGUAGE_ITEM_NAME_FEATHER, string.Empty, ITEM_TYPE.ITEM_NAME_FEATHER.ToString (), MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_FEATHER, ConstantCostOperMultiplyOfItem.COST_FEATHER, ConstantEffectOfItem.ITEM_NAME_FEATHER, 0, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER));

        return list_itemEntry;
    }

    public static ItemEntry generateRandomItemEntry ()
    {
        ItemEntry itemEntry = null;

        // The int overload of UnityEngine.Random.Range excludes its upper bound, so nSelect runs
        // from 0 to 5 and always hits a branch below; the result is never null. For example, 3
        // yields id 4, and every pick gets a count of 1.
        int nSelect = UnityEngine.Random.Range (0, 6);

        if (nSelect == 0) {
            itemEntry = new ItemEntry (1, LanguageBase.KEY_LANGUAGE_ITEM_NAME_BACKET, string.Empty, ITEM_TYPE.ITEM_NAME_BACKET.ToString (), MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_BACKET, ConstantCostOperMultiplyOfItem.COST_BACKET, ConstantEffectOfItem.ITEM_NAME_BACKET, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET);
        } else if (nSelect == 1) {
            itemEntry = new ItemEntry (2, LanguageBase.KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL, string.Empty, ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString (), MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_EXTRA_TOOL, ConstantCostOperMultiplyOfItem.COST_EXTRA_TOOL, ConstantEffectOfItem.ITEM_NAME_EXTRA_TOOL, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL);
        } else if (nSelect == 2) {
            itemEntry = new ItemEntry (3, LanguageBase.KEY_LANGUAGE_ITEM_NAME_HERB, string.Empty, ITEM_TYPE.ITEM_NAME_HERB.ToString (), MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_HERB, ConstantCostOperMultiplyOfItem.COST_HERB, ConstantEffectOfItem.ITEM_NAME_HERB, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_HERB);
        } else if (nSelect == 3) {
            itemEntry = new ItemEntry (4, LanguageBase.KEY_LANGUAGE_ITEM_NAME_WEAPON, string.Empty, ITEM_TYPE.ITEM_NAME_WEAPON.ToString (), MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_WEAPON, ConstantCostOperMultiplyOfItem.COST_WEAPON, ConstantEffectOfItem.ITEM_NAME_WEAPON, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON);
        } else if (nSelect == 4) {
            itemEntry = new ItemEntry (5, LanguageBase.KEY_LANGUAGE_ITEM_NAME_SHIELD, string.Empty, ITEM_TYPE.ITEM_NAME_SHIELD.ToString (), MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_SHIELD, ConstantCostOperMultiplyOfItem.COST_SHIELD, ConstantEffectOfItem.ITEM_NAME_SHIELD, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD);
        } else if (nSelect == 5) {
            itemEntry = new ItemEntry (6, LanguageBase.KEY_LANGUAGE_ITEM_NAME_FEATHER, string.Empty, ITEM_TYPE.ITEM_NAME_FEATHER.ToString (), MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString (), 0, ConstantMaxLevelOfItem.MAX_LEVEL_FEATHER, ConstantCostOperMultiplyOfItem.COST_FEATHER, ConstantEffectOfItem.ITEM_NAME_FEATHER, 1, LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER);
        }


        return itemEntry;
    }
}
