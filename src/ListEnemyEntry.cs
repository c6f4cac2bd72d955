/*
 * Keeps the enemy units both as a list and in a UnitCache keyed by unitUuid, sized by
 * ConstantEnemy.LIST_MAX. Updates go into the cache first, and the list is then rebuilt from the
 * cache with convertToList. notifyDataChanged and notifyDataChangedForUnit pass the whole object
 * to DataCacheMananger.SaveListEnemyData. Lookups refresh the list from the cache before
 * searching, and convertListUnitDao pairs the units with the version for storage.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListEnemyEntry
{
    /// <summary>
    /// Rebuilt from unitCache after updates and on every lookup. Units added to this list directly
    /// reach the cache only through updateListUnitCache or notifyDataChanged.
    /// </summary>
    private List<UnitEntry> unitEntries;
    private UnitCache unitCache = null;
    /// <summary>
    /// Written into each ListUnitDao built by convertListUnitDao.
    /// </summary>
    private string version = ConstantCacheVersion.VERSION_Of_ENEMY_CURRENTLY;

    public ListEnemyEntry()
    {
        this.unitEntries = new List<UnitEntry>();
        this.unitCache = new UnitCache(ConstantEnemy.LIST_MAX);
    }

    public ListEnemyEntry( List<UnitEntry> unitEntries )
    {
        this.unitEntries = unitEntries;
        this.unitCache = new UnitCache(ConstantEnemy.LIST_MAX);
        // Loads the given list into the cache by unitUuid, then replaces unitEntries with the list
        // rebuilt from the cache.
        this.updateListUnitCache( this );
    }

    public void clear()
    {
        unitEntries.Clear();
        unitCache.clear();
    }

    public void notifyDataChanged()
    {
        this.updateListUnitCache( this );
        // Saved after the rebuild so that the stored data follows the current list.
        DataCacheMananger.Instance.SaveListEnemyData( this );
    }

    public void notifyDataChangedForUnit( UnitEntry unitEntry )
    {
        this.updateUnitCache( unitEntry );
        this.unitEntries = this.unitCache.convertToList();
        DataCacheMananger.Instance.SaveListEnemyData( this );
    }

    public void updateListUnitCache( ListEnemyEntry listEnemyEntry )
    {
        if ( listEnemyEntry == null || listEnemyEntry.unitEntries == null )
        {
            return;
        }

        try
        {
            // The source list is read in full before unitEntries is replaced, so passing this
            // object in is allowed.
            foreach ( UnitEntry unitEntry in listEnemyEntry.unitEntries )
            {
                this.updateUnitCache( unitEntry.unitUuid, unitEntry );
            }
            this.unitEntries = this.unitCache.convertToList();
        }
        catch ( Exception e )
        {
            // Errors are logged and swallowed. If one is thrown mid-loop, unitEntries keeps its
            // old value.
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void updateUnitCache( UnitEntry newData )
    {
        this.updateUnitCache( newData.unitUuid, newData );
    }

    public void updateUnitCache( string key, UnitEntry newData )
    {
        if ( newData == null || key == null )
        {
            // A null unit or null key is ignored without logging.
            return;
        }

        try
        {
            UnitEntry foundAsset = this.unitCache.get( key );

            // Both branches store newData under key. Assigning foundAsset changes only the local
            // variable.
            if ( foundAsset != null )
            {
                foundAsset = newData;
                this.unitCache.put( key, foundAsset );
            }
            else
            {
                this.unitCache.put( key, newData );
            }
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void saveUnitDataOnCache()
    {
        DataCacheMananger.Instance.SaveListEnemyData( this );
    }

    /// <summary>
    /// Same conversion as convertListUnitDao, but without the version wrapper.
    /// </summary>
    public List<UnitDao> convertDao()
    {
        List<UnitDao> unitDaos = new List<UnitDao>();

        foreach ( UnitEntry eacUnitEntry in this.unitEntries )
        {
            UnitDao eachUnitDao = eacUnitEntry.convertDao();
            unitDaos.Add( eachUnitDao );
        }

        return unitDaos;
    }

    /// <summary>
    /// 리스트로 묶여 다니는 정보
    /// </summary>
    /// <returns></returns>
    public ListUnitDao convertListUnitDao()
    {
        List<UnitDao> unitDaos = new List<UnitDao>();

        foreach ( UnitEntry eacUnitEntry in this.unitEntries )
        {
            UnitDao eachUnitDao = eacUnitEntry.convertDao();
            unitDaos.Add( eachUnitDao );
        }

        return new ListUnitDao( this.version, unitDaos );
    }

    public List<UnitEntry> getCachedUnitEntries()
    {
        // Assigns the rebuilt list to UnitEntries before returning it, so each lookup refreshes
        // unitEntries.
        return this.UnitEntries = this.unitCache.convertToList();
    }

    public UnitEntry findUnitById( int id )
    {
        // The guard compares the id with the list size. With 3 entries, id 4 returns null, while
        // id 3 is searched.
        if ( id < 0 || this.unitEntries.Count < id )
        {
            return null;
        }

        List<UnitEntry> cachedUnitEntries = this.getCachedUnitEntries();

        foreach ( UnitEntry unitEntry in cachedUnitEntries )
        {
            if ( unitEntry.id == id )
            {
                return unitEntry;
            }
        }
        return null;
    }

    public UnitEntry findUnitByUnitUuid( string unitUuid )
    {
        if ( StringUtils.isBlank( unitUuid ) )
        {
            return null;
        }

        List<UnitEntry> cachedUnitEntries = this.getCachedUnitEntries();

        // Linear search in which the first unit with a matching unitUuid wins.
        foreach ( UnitEntry enemEntry in cachedUnitEntries )
        {
            if ( enemEntry.unitUuid == unitUuid )
            {
                return enemEntry;
            }
        }
        return null;
    }
    //####################################################################################
    #region #### getter setter ####
    public string Version
    {
        get { return version; }
        set { version = value; }
    }

    public List<UnitEntry> UnitEntries
    {
        get { return unitEntries; }
        set { unitEntries = value; }
    }
    #endregion
}
