/*
 * Keeps the materials both in a MaterialCache of 20 keyed by Type and in a list mirror rebuilt
 * from that cache. Assigning MaterialEntries saves the whole object through DataCacheMananger when
 * the list is non-empty. addMaterialCache adds to an existing material's count within
 * ConstantPlayerSource.ITEM_MAX and ends with notifyDataChanged, so each addition is rebuilt and
 * saved. updateMaterialCache stores the given object under its key, and the count helpers change
 * one cached entry without saving.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListMaterialEntry
{
    private List<MaterialEntry> materialEntries;
    private MaterialCache materialCache = null;
    private bool workedForExtraTool = false;
    private bool workedForBacket = false;
    private string version = ConstantCacheVersion.VERSION_Of_MATERIAL_CURRENTLY;

    public ListMaterialEntry()
    {
        this.materialEntries = new List<MaterialEntry>();
        // Holds up to 20 material types in the cache.
        this.materialCache = new MaterialCache( 20 );
    }

    public void clear()
    {
        this.materialEntries.Clear();
        this.materialCache.clear();
    }

    public MaterialEntry getMaterialByType( string type )
    {
        if ( StringUtils.isBlank( type ) )
        {
            return null;
        }

        // Keyed by Type. A null or blank type returns null without a lookup.
        return this.materialCache.get( type );
    }

    public ListMaterialDao convertListMaterialDao()
    {
        List<MaterialDao> materialDaos = new List<MaterialDao>();

        foreach ( MaterialEntry eacMaterialEntry in this.materialEntries )
        {
            MaterialDao eachMaterialDao = eacMaterialEntry.convertDao();
            materialDaos.Add( eachMaterialDao );
        }

        return new ListMaterialDao( this.version, materialDaos );
    }

    public void addMaterialCache( MaterialEntry newData, int count )
    {
        // A null material or a material without a Type is ignored.
        if ( newData == null
            || StringUtils.isBlank( newData.Type )
        )
        {
            return;
        }

        string key = newData.Type;
        MaterialEntry foundAsset = this.materialCache.get( key );

        if ( foundAsset != null )
        {
            // MathUtils.IncPossible decides how much of count can be added given the current Count
            // and ITEM_MAX. Only that amount is added.
            int realCountInc = MathUtils.IncPossible(
                foundAsset.Count, count,
                ConstantPlayerSource.ITEM_MAX );
            foundAsset.Count += realCountInc;
            this.materialCache.put( key, foundAsset );
        }
        else
        {
            // A new material is stored with its own Count, and the count argument is not applied
            // to it.
            this.materialCache.put( key, newData );
        }

        // The setter saves a non-empty list here. notifyDataChanged then rebuilds the list and
        // saves again.
        this.MaterialEntries = this.materialCache.convertToList();

        this.notifyDataChanged();
    }

    public void updateListMaterialCache( ListMaterialEntry listMaterialEntry )
    {
        // Reads the source through its MaterialEntries property, so passing this object in is
        // allowed.
        if ( listMaterialEntry == null
            || listMaterialEntry.MaterialEntries == null )
        {
            return;
        }

        try
        {
            foreach ( MaterialEntry eachEntry
                in listMaterialEntry.MaterialEntries )
            {
                // Each entry is keyed by its Type.
                this.updateMaterialCache( eachEntry.Type, eachEntry );
            }

            this.MaterialEntries = this.materialCache.convertToList();
            AppLogger.getDefault().info(
                "ListMaterialEntry > updateListMaterialCache > MaterialEntries size : " + this.MaterialEntries.Count );
        }
        catch ( Exception e )
        {
            // Errors are logged and swallowed. If one is thrown mid-loop, MaterialEntries is not
            // reassigned or saved.
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void updateMaterialCache( MaterialEntry newData )
    {
        // Uses the material's Type as the key.
        this.updateMaterialCache( newData.Type, newData );
    }

    public void updateMaterialCache( string key, MaterialEntry newData )
    {
        if ( newData == null || key == null )
        {
            return;
        }

        try
        {
            MaterialEntry foundAsset = this.materialCache.get( key );

            if ( foundAsset != null )
            {
                // Both branches store newData under key. Assigning foundAsset changes only the
                // local variable.
                foundAsset = newData;
                this.materialCache.put( key, foundAsset );
            }
            else
            {
                this.materialCache.put( key, newData );
            }
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void saveMaterialDataOnCache()
    {
        // The DAO list is used only to check whether any entries exist. SaveListMaterialData
        // receives this object, and nothing is saved when the list is empty.
        List<MaterialDao> materialDaos = new List<MaterialDao>();

        foreach ( MaterialEntry eacMaterialEntry in this.MaterialEntries )
        {
            materialDaos.Add( eacMaterialEntry.convertDao() );
        }

        if ( 0 < materialDaos.Count )
        {
            DataCacheMananger.Instance.SaveListMaterialData( this );
        }
    }

    public void notifyDataChanged()
    {
        this.updateListMaterialCache( this );
        // The rebuild above saves a non-empty list through the setter. This call saves again,
        // including when the list is empty.
        DataCacheMananger.Instance.SaveListMaterialData( this );
    }

    public void notifyDataChangedForMaterial( MaterialEntry materialEntry )
    {
        this.updateMaterialCache( materialEntry );
        // The setter saves a non-empty list, and the next line saves it again.
        this.MaterialEntries = this.materialCache.convertToList();
        DataCacheMananger.Instance.SaveListMaterialData( this );
    }

    public MaterialEntry findMaterialEntryByType( string type )
    {
        return this.materialCache.get( type );
    }

    public MaterialEntry findMaterialEntryByName( string name )
    {
        // The cache is keyed by Type, so this finds a material only when name equals a Type key.
        return this.materialCache.get( name );
    }

    public List<MaterialEntry> loadMaterialEntriesOnCached()
    {
        return this.materialCache.convertToList();
    }

    public int decreageItemCountForType( string type )
    {
        // type must name a cached material, because the lookup result is used without a null
        // check.
        MaterialEntry findMaterialEntry
            = this.findMaterialEntryByType( type );

        // The entry is stored back before its count is decreased. Neither step rebuilds
        // MaterialEntries or saves.
        this.updateMaterialCache( type, findMaterialEntry );

        return findMaterialEntry.decreageCount();
    }

    public int increageMaterialCountForType( string type )
    {
        MaterialEntry findMaterialEntry
            = this.findMaterialEntryByType( type );

        // Here the increment happens before the entry is stored back.
        int increaseResult = findMaterialEntry.increageCount();

        this.updateMaterialCache( type, findMaterialEntry );

        return increaseResult;
    }
    //####################################################################################
    #region #### getter setter ####
    public List<MaterialEntry> MaterialEntries
    {
        get { return materialEntries; }
        set
        {
            materialEntries = value;
            // Every assignment, including those inside this class, saves a non-empty list.
            this.saveMaterialDataOnCache();
        }
    }
    #endregion
}
