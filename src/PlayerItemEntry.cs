/*
 * Wraps the list of items the player owns. It converts the list to a DAO for saving and answers
 * lookups by item type or material type. The effect getters resolve an item by type and ask it for
 * its effect percentage. When the player lacks the item they return a neutral value, so callers
 * can add or multiply without a null check.
 */
using MiningVillage;
using System.Collections.Generic;

public class PlayerItemEntry
{
    List<ItemEntry> playerItemEntries = new List<ItemEntry>();
    /// <summary>
    /// The list is kept by reference, so later changes the caller makes through it show up here.
    /// </summary>
    public PlayerItemEntry(List<ItemEntry> playerItemEntries) { this.playerItemEntries = playerItemEntries; }
    public PlayerItemDao convertDao()
    {
        List<ItemDao> itemDaoList = new List<ItemDao>();
        // Items are converted in list order.
        foreach (ItemEntry itemEntry in playerItemEntries)
        {
            itemDaoList.Add(itemEntry.convertDao());
        }
        return new PlayerItemDao(itemDaoList);
    }


    public ItemEntry findPlayerItemByType(string type)
    {
        // A blank type returns null. The scan does not stop at a match, so when several items
        // share a type the last one is returned.
        if (StringUtils.isBlank(type)) { return null; }
        ItemEntry itemEntry = null;
        foreach (ItemEntry item in PlayerItemEntries)
        {
            if (item.Type == type)
            {
                itemEntry = item;
            }
        }
        return itemEntry;
    }
    public ItemEntry findPlayerItemByMaterialType(string type)
    {
        // Same rule by material type: a blank value gives null and the last match wins.
        if (StringUtils.isBlank(type)) { return null; }
        ItemEntry itemEntry = null;
        foreach (ItemEntry item in PlayerItemEntries)
        {
            if (item.MaterialType == type)
            {
                itemEntry = item;
            }
        }
        return itemEntry;
    }

    public bool hasItemForEquip(ItemEntry itemEntry)
    {
        // Counts as equippable when an owned item has the same type; itemEntry itself must not be
        // null.
        return (findPlayerItemByType(itemEntry.Type) != null) ? true : false;
    }

    /* ----- [ cosume for player effect ] ----- */
    public float getItemEffectPercent(string itemType)
    {
        if (StringUtils.isBlank(itemType)) { return 0f; }

        ItemEntry itemEntry = findPlayerItemByType(itemType);

        // A missing item yields 0, the neutral value for an added percentage.
        float effectPercent = (null == itemEntry) ? 0f : itemEntry.apiGetEffectOfItemPercent();

        return effectPercent;
    }

    public float getItemEffectPercentAddOne(string itemType)
    {
        if (StringUtils.isBlank(itemType)) { return 0f; }

        ItemEntry itemEntry = findPlayerItemByType(itemType);

        // A missing item yields 1, the neutral multiplier, but a blank type still returns 0.
        float effectPercent = (null == itemEntry) ? 1f : itemEntry.apiGetEffectOfItemPercentAddOne();

        return effectPercent;
    }

    public float getItemEffectOfBacketValues()
    {
        // The four fixed-type getters are getItemEffectPercent with the type taken from an
        // ITEM_TYPE name, and each gives 0 when the item is absent.
        ItemEntry itemEntry = findPlayerItemByType(ITEM_TYPE.ITEM_NAME_BACKET.ToString());

        float effectOfItemValues = (null == itemEntry) ? 0f : itemEntry.apiGetEffectOfItemPercent();

        return effectOfItemValues;
    }

    public float getItemEffectOfExtraToolValues()
    {
        ItemEntry itemEntry = findPlayerItemByType(ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString());

        float effectOfItemValues = (null == itemEntry) ? 0f : itemEntry.apiGetEffectOfItemPercent();

        return effectOfItemValues;
    }

    public float getItemEffectOfWeaponValues()
    {
        ItemEntry itemEntry = findPlayerItemByType(ITEM_TYPE.ITEM_NAME_WEAPON.ToString());

        float effectOfItemValues = (null == itemEntry) ? 0f : itemEntry.apiGetEffectOfItemPercent();

        return effectOfItemValues;
    }

    public float getItemEffectOfShieldValues()
    {
        ItemEntry itemEntry = findPlayerItemByType(ITEM_TYPE.ITEM_NAME_SHIELD.ToString());

        float effectOfItemValues = (null == itemEntry) ? 0f : itemEntry.apiGetEffectOfItemPercent();

        return effectOfItemValues;
    }

    public List<ItemEntry> PlayerItemEntries { get => playerItemEntries; set => playerItemEntries = value; }

    public override string ToString()
    {
        string value = string.Empty;
        foreach (ItemEntry itemEntry in playerItemEntries)
        {
            // Item strings are joined with no separator between them.
            value += itemEntry.ToString();
        }
        return " value : " + value;
    }
}
