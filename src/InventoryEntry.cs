/*
 * Wraps one ListMaterialEntry as the inventory's material store. The constructor loads the list
 * from MaterialListGenerator and feeds it back into its own cache. After that, lookups read
 * through the list's cache, and additions go through generateMaterial, which updates the cache and
 * then raises change events on PlayerBus and BubbleBus. The change notifications are passed
 * straight to the wrapped list.
 */
using Player;
using System;
using UnityEngine;
using System.Collections.Generic;
using Bubble;

/// <summary>
/// 인벤토리 내부에서만 사용 될 데이터 제어용 클래스.
/// </summary>
public class InventoryEntry
{
    /// <summary>
    /// Set by generateMaterialCache and by the ListMaterialEntry setter. Every other member uses it
    /// without a null check.
    /// </summary>
    private ListMaterialEntry listMaterialEntry;
    
    public InventoryEntry()
    {
        generateMaterialCache();
    }

    private void generateMaterialCache()
    {
        this.listMaterialEntry 
            = MaterialListGenerator.loadListMaterialEntriesAndCaching();

        // Passing the loaded list to its own updateListMaterialCache keys every entry by Type in
        // the cache. It then rebuilds MaterialEntries from the cache, and the setter saves the
        // list when it is non-empty.
        this.listMaterialEntry.updateListMaterialCache(
            this.listMaterialEntry);
    }

    public void generateMaterial( MaterialEntry newData, int count )
    {
        // The cache is updated and saved by ListMaterialEntry before either event below is raised.
        // Both events carry the requested count with the INCREAGE state.
        this.listMaterialEntry.addMaterialCache( newData, count );

        PlayerBus.OnResponsePlayerMaterialItemChanged(
            PLAYER_MATERIAL_ITEM_ACQUIRE_TARGET.INVENTORY,
            newData.Type,
            SOURCE_CHANGE_STATE.INCREAGE, count);

        BubbleBus.OnResponseBubbleNotificationMaterial(
            newData.Type, SOURCE_CHANGE_STATE.INCREAGE, count );
    }

    //####################################################################################
    //####################################################################################
    /// <summary>
    /// 외부에서 재료를 찾아 본다. materialType 으로.
    /// </summary>
    public MaterialEntry apiFindInventoryMaterialByType(string materialType)
    {
        // A null or blank type returns null without touching the cache.
        if (StringUtils.isBlank(materialType))
        {
            return null;
        }

        MaterialEntry materialEntry = this.listMaterialEntry.findMaterialEntryByType(materialType);

        return materialEntry;
    }

    public List<MaterialEntry> loadListMaterial()
    {
        // Returns the list object held by ListMaterialEntry itself, not a copy, so changing it
        // changes the store's list.
        List<MaterialEntry> materials = this.listMaterialEntry.MaterialEntries;

        return materials;
    }

    //####################################################################################
    //####################################################################################
    public void notifyDataChangedForMaterial( MaterialEntry materialEntry )
    {
        this.listMaterialEntry.notifyDataChangedForMaterial( materialEntry );
    }

    public void notifyDataChanged()
    {
        this.listMaterialEntry.notifyDataChanged();
    }
    //####################################################################################
    #region #### getter setter ####
    public ListMaterialEntry ListMaterialEntry
    {
        get { return this.listMaterialEntry; }
        set { this.listMaterialEntry = value; }
    }
    #endregion
}
