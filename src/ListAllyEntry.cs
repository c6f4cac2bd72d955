/*
 * Keeps the ally units both as a list and in a UnitCache keyed by unitUuid, sized by
 * ConstantAlly.LIST_MAX. Changes go into the cache first, and then the list is rebuilt from the
 * cache with convertToList. notifyDataChanged and notifyDataChangedForUnit hand the whole object
 * to DataCacheMananger for saving. Every lookup also rebuilds the list from the cache before
 * searching. convertListUnitDao packs the units together with the version string for storage.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListAllyEntry
{
    /// <summary>
    /// Rebuilt from unitCache after bulk and single updates and on every lookup. Units added to
    /// this list directly reach the cache only through updateListUnitCache or notifyDataChanged.
    /// </summary>
    private List<UnitEntry> unitEntries;
    private UnitCache unitCache = null;
    /// <summary>
    /// Written into each ListUnitDao built by convertListUnitDao.
    /// </summary>
    private string version = ConstantCacheVersion.VERSION_Of_ALLY_CURRENTLY;

    public ListAllyEntry()
    {
        this.unitEntries = new List<UnitEntry>();
        this.unitCache = new UnitCache(ConstantAlly.LIST_MAX);
    }

    public ListAllyEntry( List<UnitEntry> unitEntries )
    {
        this.unitEntries = unitEntries;
        this.unitCache = new UnitCache(ConstantAlly.LIST_MAX);
        // Loads the given list into the cache, keyed by unitUuid. It then replaces unitEntries
        // with the list rebuilt from the cache.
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
        // The cache is rebuilt before saving so that the stored data follows the current list.
        DataCacheMananger.Instance.SaveListAllyData( this );
    }

    public void notifyDataChangedForUnit( UnitEntry unitEntry )
    {
        this.updateUnitCache( unitEntry );
        this.unitEntries = this.unitCache.convertToList();
        DataCacheMananger.Instance.SaveListAllyData( this );
    }

    public void updateListUnitCache( ListAllyEntry listAllyEntry )
    {
        if ( listAllyEntry == null || listAllyEntry.unitEntries == null )
        {
            return;
        }

        try
        {
            // The source list is read in full before unitEntries is replaced after the loop, so
            // passing this object in is allowed.
            foreach ( UnitEntry unitEntry in listAllyEntry.unitEntries )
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
        // A null unit or null key is ignored without logging.
        if ( newData == null || key == null )
        {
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
        DataCacheMananger.Instance.SaveListAllyData( this );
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

    public List<UnitEntry> getCachedAllyEntries()
    {
        // Assigns the rebuilt list to UnitEntries before returning it, so each lookup below also
        // refreshes unitEntries.
        return this.UnitEntries = this.unitCache.convertToList();
    }

    public UnitEntry findUnitById( int id )
    {
        // The guard compares the id with the list size. With 3 entries, id 4 returns null, while
        // id 3 goes on to the search.
        if ( id < 0 || this.unitEntries.Count < id )
        {
            return null;
        }

        List<UnitEntry> cachedUnitEntries = this.getCachedAllyEntries();

        foreach ( UnitEntry allyEntry in cachedUnitEntries )
        {
            if ( allyEntry.id == id )
            {
                return allyEntry;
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

        List<UnitEntry> cachedUnitEntries = this.getCachedAllyEntries();

        // Linear search in which the first unit with a matching unitUuid wins.
        foreach ( UnitEntry allyEntry in cachedUnitEntries )
        {
            if ( allyEntry.unitUuid == unitUuid )
            {
                return allyEntry;
            }
        }
        return null;
    }

    public UnitEntry findUnitByStory( string story )
    {
        List<UnitEntry> cachedUnitEntries = this.getCachedAllyEntries();

        foreach ( UnitEntry allyEntry in cachedUnitEntries )
        {
            // string.Equals accepts null, so a null story matches a unit whose storyName is null.
            if ( string.Equals( allyEntry.storyName, story ) )
            {
                return allyEntry;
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
