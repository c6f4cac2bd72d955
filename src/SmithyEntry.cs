/*
 * Holds the smithy's saved state, a version string and an active flag, and runs item upgrades. An
 * upgrade checks the item's apiEnableMaxLevelForUpgrade rule and the matching material count in
 * the inventory, deducts that count, raises the item's Level and saves the player.
 * apiEnhanceItemByType looks up the item by type and passes it to apiEnhanceItem, which must pass
 * apiEnableItemUpgrade before the private deduction runs. Smithy state is saved through
 * DataCacheMananger; item and material changes are saved through the player and inventory entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 장비 entry.
/// </summary>
public class SmithyEntry
{
    /// <summary>
    /// type and name are set only by these initializers and are left out of convertDao, so only
    /// version and active are saved.
    /// </summary>
    private string type = BUILD_TYPE.BUILD_SMITHY.ToString();
    private string name = LanguageBase.KEY_LANGUAGE_BUILD_SMITHY;
    private string version = MiningVillage.ConstantCacheVersion.VERSION_Of_MARKET_CURRENTLY;
    private bool active = false;
    /// <summary>
    /// Field initializers run before this body, so the values SmithyGenerator loads replace the
    /// default version and active.
    /// </summary>
    public SmithyEntry()
    {
        this.generateSmithyCache();
    }
    /// <summary>
    /// Takes version and active as given and never consults SmithyGenerator.
    /// </summary>
    public SmithyEntry(string version, bool active)
    {
        this.version = version;
        this.active = active;
    }
    public string Version
    {
        get
        {
            return version;
        }
        set
        {
            version = value;
        }
    }
    public bool Active
    {
        get
        {
            return active;
        }
        set
        {
            active = value;
        }
    }
    public SmithyDao convertDao()
    {
        return new SmithyDao(version, active);
    }
    private void generateSmithyCache()
    {
        SmithyEntry smithy = SmithyGenerator.loadSmithyEntryAndCaching();
        this.Version = smithy.Version;
        this.Active = smithy.Active;
    }
    public void notifyDataChangedForSmithy()
    {
        DataCacheMananger.Instance.SaveSmithyData(this);
    }
    /// <summary>
    /// 대장간 활성화.
    /// </summary>
    /// <returns><c>true</c>, if active was apied, <c>false</c> otherwise.</returns>
    public bool apiActive()
    {
        bool active = this.Active;
        // Saves only when the flag goes from false to true; a second call returns false and writes
        // nothing.
        if (active)
        {
            return false;
        }
        else
        {
            this.Active = true;
            this.notifyDataChangedForSmithy();
            return true;
        }
    }
    /// <summary>
    /// player의 보유중인 Item 로드.
    /// </summary>
    /// <returns>The player items.</returns>
    public List<ItemEntry> apiLoadPlayerItems()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        PlayerItemEntry playerItemEntry = playerEntry.PlayerItemEntry;
        List<ItemEntry> playerItems = playerItemEntry.PlayerItemEntries;
        // itemEntries 확인하기.
        foreach (ItemEntry itemEntry in playerItems)
        {
            AppLogger.getDefault().info("apiLoadPlayerItems > itemEntry : " + itemEntry.ToString());
        }
        return playerItems;
    }
    /// <summary>
    /// 재료 아이템 로드.
    /// </summary>
    /// <returns>The inventory materials.</returns>
    public List<MaterialEntry> apiLoadInventoryMaterials()
    {
        InventoryEntry inventory = PlayerManager.Instance.InventoryEntry;
        ListMaterialEntry listMaterialEntry = inventory.ListMaterialEntry;
        List<MaterialEntry> materialEntries = listMaterialEntry.loadMaterialEntriesOnCached();
        AppLogger.getDefault().info("apiLoadInventoryMaterials > materialEntries.Count : " + materialEntries.Count);
        // materialEntries 확인하기.
        foreach (MaterialEntry materialEntry in materialEntries)
        {
            AppLogger.getDefault().info("apiLoadInventoryMaterials > materialEntry : " + materialEntry.ToString());
        }
        return materialEntries;
    }
    /// <summary>
    /// 아이템 강화 사용 가능 유무.
    /// </summary>
    /// <returns><c>true</c>, if item upgrade was enabled, <c>false</c> otherwise.</returns>
    /// <param name="playerItem">Player item.</param>
    public bool apiEnableItemUpgrade(ItemEntry playerItem)
    {
        // When this check fails, a bubble notification is shown and the method stops before
        // reading the inventory.
        if (!playerItem.apiEnableMaxLevelForUpgrade())
        {
            string notification = LanguageManager.getDefault().GetTextForItem(LanguageBase.KEY_LANGUAGE_NOTIFICATION_ITEM_MAX_LEVEL);
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, notification);
            return false;
        }
        // inventroy의 재료 보유량 비교.
        InventoryEntry inventoryEntry = PlayerManager.Instance.InventoryEntry;
        ListMaterialEntry listMaterialEntry = inventoryEntry.ListMaterialEntry;
        List<MaterialEntry> materialEntries = listMaterialEntry.MaterialEntries;
        // Keeps the count of the last material whose Type equals the item's MaterialType; with no
        // match it stays 0.
        int count = 0;
        foreach (MaterialEntry materialEntry in materialEntries)
        {
            if (materialEntry.Type == playerItem.MaterialType)
            {
                count = materialEntry.Count;
            }
        }
        // Requires a positive count that covers the need. With 5 needed, holding 7 gives true and
        // holding 4 gives false. Holding 0 gives false even if 0 is needed.
        return (0 < count && count >= playerItem.apiNeedToUpgradeItemCount()) ? true : false;
    }
    /// <summary>
    /// 강화에 필요한 재료 만큼 inventory에서 제거.
    /// </summary>
    /// <param name="playerItem">Player item.</param>
    private void decreageInventoryMaterialCountForPlayerItemLevelUp(ItemEntry playerItem)
    {
        InventoryEntry inventoryEntry = PlayerManager.Instance.InventoryEntry;
        ListMaterialEntry listMaterialEntry = inventoryEntry.ListMaterialEntry;
        MaterialEntry materialEntry = listMaterialEntry.findMaterialEntryByType(playerItem.MaterialType);
        // Callers must pass apiEnableItemUpgrade first, as apiEnhanceItem does, because this
        // subtraction does not check what is held.
        materialEntry.Count -= playerItem.apiNeedToUpgradeItemCount();
        AppLogger.getDefault().info("materialEntry.Count : " + materialEntry.Count);
        // The inventory saves the material only after the subtraction, so the stored count
        // reflects the deduction.
        inventoryEntry.notifyDataChangedForMaterial(materialEntry);
    }
    /// <summary>
    /// 아이템 강화에 필요한 재료 갯수 반환.
    /// </summary>
    /// <returns>The need to upgrade item count.</returns>
    /// <param name="itemType">Item type.</param>
    public int apiNeedToUpgradeItemCountByType(string itemType)
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        ItemEntry playerItem = playerEntry.apiFindPlayerItemByType(itemType);
        return playerItem.apiNeedToUpgradeItemCount();
    }
    /// <summary>
    /// 아이템 강화.
    /// </summary>
    /// <returns>The item by type.</returns>
    /// <param name="itemType">Item type.</param>
    public ItemEntry apiEnhanceItemByType(string itemType)
    {
        AppLogger.getDefault().info("apiEnhanceItemByType > itemType : " + itemType);
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        // A missing player, or no item of this type, returns null and changes nothing.
        if (playerEntry == null)
        {
            return null;
        }
        ItemEntry playerItem = playerEntry.apiFindPlayerItemByType(itemType);
        if (playerItem == null)
        {
            return null;
        }
        return this.apiEnhanceItem(playerItem);
    }
    /// <summary>
    /// 아이템 강화.
    /// </summary>
    /// <returns>The item.</returns>
    /// <param name="playerItem">Player item.</param>
    public ItemEntry apiEnhanceItem(ItemEntry playerItem)
    {
        if (playerItem == null)
        {
            return null;
        }
        // On the max-level failure this check also shows the notification, so a refused upgrade
        // still gives the player feedback.
        bool enable = this.apiEnableItemUpgrade(playerItem);
        AppLogger.getDefault().info("enhanceItem > enable : " + enable);
        // Materials are deducted while Level still holds its old value, so the amount subtracted
        // is the same amount the check compared against.
        if (enable)
        {
            // inventory재료를 아이템 강화에 필요한 만큼 제거.
            this.decreageInventoryMaterialCountForPlayerItemLevelUp(playerItem);
            // player의 아이템 증가.
            playerItem.Level++;
            // The player entry is saved after Level rises so the new level is stored; the smithy
            // cache is not written here.
            PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
            playerEntry.notifyDataChanged();
            // 장비 강화에 대한 결과 반환 & 연출.
            Item.ItemBus.OnResponseForUpdateResultOfItem(playerItem);
        }
        // The same item is returned whether or not it was upgraded, so a caller must compare Level
        // to tell.
        return playerItem;
    }
}
