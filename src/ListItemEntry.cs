/*
 * Keeps the items both in an ItemCache of 20 keyed by Type and in a list mirror rebuilt from that
 * cache. Assigning ItemEntries saves the whole object through DataCacheMananger when the list is
 * non-empty, so every rebuild from the cache is persisted. addItemCache counts a repeated type as
 * one more of the existing item, while updateItemCache stores the given object under its key. The
 * count helpers change a cached entry without rebuilding the list or saving.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListItemEntry
{
    private List<ItemEntry> itemEntries;
    private ItemCache itemCache = null;
    private bool workedForExtraTool = false;
    private bool workedForBacket = false;
    private string version = ConstantCacheVersion.VERSION_Of_ITEM_CURRENTLY;

    public ListItemEntry()
    {
        this.itemEntries = new List<ItemEntry>();
        // Holds up to 20 item types in the cache.
        this.itemCache = new ItemCache( 20 );
    }

    public void clear()
    {
        this.itemEntries.Clear();
        this.itemCache.clear();
    }

    public ItemEntry getItemByType( string type )
    {
        if ( StringUtils.isBlank( type ) )
        {
            return null;
        }

        // Keyed by Type. A null or blank type returns null without a lookup.
        return this.itemCache.get( type );
    }

    public ListItemDao convertListItemDao()
    {
        List<ItemDao> itemDaos = new List<ItemDao>();

        foreach ( ItemEntry eacItemEntry in this.itemEntries )
        {
            ItemDao eachItemDao = eacItemEntry.convertDao();
            itemDaos.Add( eachItemDao );
        }

        return new ListItemDao( this.version, itemDaos );
    }

    public void addItemCache( ItemEntry newData )
    {
        // A null item or an item without a Type is ignored.
        if ( newData == null 
            || StringUtils.isBlank( newData.Type )
        )
        {
            return;
        }

        string key = newData.Type;
        ItemEntry foundAsset = this.itemCache.get( key );

        if ( foundAsset != null )
        {
            // An existing item gains exactly one, whatever Count newData carries. A new item is
            // stored with its own Count.
            foundAsset.Count++;
            this.itemCache.put( key, foundAsset );
        }
        else
        {
            this.itemCache.put( key, newData );
        }

        // Assigning through the property also saves a non-empty list via saveItemDataOnCache.
        this.ItemEntries = this.itemCache.convertToList();

        foreach (ItemEntry entry in ItemEntries)
        {
            AppLogger.getDefault().info("ListItemEntry > addItemCache > entry.ToString() : " + entry.ToString());
        }
    }

    public void updateListItemCache( ListItemEntry listItemEntry )
    {
        if ( listItemEntry == null || listItemEntry.itemEntries == null )
        {
            return;
        }

        try
        {
            // Each entry is keyed by its Type. The source list is read in full before ItemEntries
            // is reassigned, so passing this object in is allowed.
            foreach ( ItemEntry eachEntry in listItemEntry.itemEntries )
            {
                this.updateItemCache( eachEntry.Type, eachEntry );
            }
            this.ItemEntries = this.itemCache.convertToList();
            AppLogger.getDefault().info(
                "ListItemEntry > updateItemCache > ItemEntries size : " + this.ItemEntries.Count );
        }
        catch ( Exception e )
        {
            // Errors are logged and swallowed. If one is thrown mid-loop, ItemEntries is not
            // reassigned or saved.
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void updateItemCache( ItemEntry newData )
    {
        // Uses the item's Type as the key.
        this.updateItemCache( newData.Type, newData );
    }

    public void updateItemCache( string key, ItemEntry newData )
    {
        if ( newData == null || key == null )
        {
            return;
        }

        try
        {
            ItemEntry foundAsset = this.itemCache.get( key );

            if ( foundAsset != null )
            {
                // Both branches store newData under key. Assigning foundAsset changes only the
                // local variable.
                foundAsset = newData;
                this.itemCache.put( key, foundAsset );
            }
            else
            {
                this.itemCache.put( key, newData );
            }
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void saveItemDataOnCache()
    {
        List<ItemDao> itemDaos = new List<ItemDao>();

        // The DAO list is used only to check whether any entries exist. An empty list is not
        // saved, and SaveListItemData receives this object rather than the DAOs.
        foreach ( ItemEntry eacItemEntry in this.itemEntries )
        {
            itemDaos.Add( eacItemEntry.convertDao() );
        }

        if ( 0 < itemDaos.Count )
        {
            DataCacheMananger.Instance.SaveListItemData( this );
        }
    }

    public void notifyDataChanged()
    {
        this.updateListItemCache( this );
        // updateListItemCache has already saved a non-empty list through the ItemEntries setter.
        // This call saves again, including when the list is empty.
        DataCacheMananger.Instance.SaveListItemData( this );
    }

    public void notifyDataChangedForItem( ItemEntry itemEntry )
    {
        this.updateItemCache( itemEntry );
        this.ItemEntries = this.itemCache.convertToList();
        DataCacheMananger.Instance.SaveListItemData( this );
    }

    public ItemEntry findItemEntryByType( string type )
    {
        return this.itemCache.get( type );
    }

    public ItemEntry findItemEntryByName( string name )
    {
        // The cache is keyed by Type, so this finds an item only when name equals a Type key.
        return this.itemCache.get( name );
    }

    public List<ItemEntry> loadItemEntriesOnCached()
    {
        return this.itemCache.convertToList();
    }

    public int decreageItemCountForType( string type )
    {
        // type must name a cached item, because the lookup result is used without a null check.
        ItemEntry findItemEntry = this.findItemEntryByType( type );

        // The entry is stored back before the decrement. Neither step rebuilds ItemEntries or
        // saves.
        this.updateItemCache( type, findItemEntry );

        return findItemEntry.decreageCount();
    }

    public int increageItemCountForType( string type )
    {
        ItemEntry findItemEntry = this.findItemEntryByType( type );
        // Here the increment happens before the entry is stored back.
        int increaseResult = findItemEntry.increageCount();

        this.updateItemCache( type, findItemEntry );

        return increaseResult;
    }

    public float apiGetItemEffectValues( string type )
    {
        ItemEntry findItemEntry = this.findItemEntryByType( type );

        // Same precondition as above. The result is the effect fraction, not a percentage.
        return findItemEntry.apiGetEffectOfItemPercent();
    }
    //####################################################################################
    #region #### getter setter ####
    public List<ItemEntry> ItemEntries
    {
        get { return itemEntries; }
        set
        {
            itemEntries = value;
            // Every assignment, including those inside this class, saves a non-empty list.
            this.saveItemDataOnCache();
        }
    }
    #endregion
}
