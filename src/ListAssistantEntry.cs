/*
 * Tracks the assistant ladder. Every assistant is stored in an AssistantCache of 30, keyed by its
 * Id as a string, and the next tier is found at Id + 1. CurrentAssistantId marks the assistant in
 * use, and setDisplayAssistantEntries derives a display list of that assistant and the next one.
 * upgradeAssistantTargetId buys the next tier with the player's source, records the new id in
 * PlayerPrefs, refreshes the display list and reports the result on AssistantBus and PlayerBus.
 * The cache must be filled through updateListAssistantCache before any lookup can return an entry.
 */
using MiningVillage;
using System;
using System.Collections.Generic;
using Assistant;
using Player;
using UnityEngine;

/// <summary>
/// Assistant. 
/// </summary>
public class ListAssistantEntry
{
    /// <summary>
    /// All assistants, rebuilt from the cache after each successful bulk load.
    /// </summary>
    private List<AssistantEntry> totalAssistantEntries;
    /// <summary>
    /// Holds at most two entries: the current assistant, then the next one.
    /// </summary>
    private List<AssistantEntry> displayAssistantEntries;
    private AssistantCache assistantCache = null;
    /// <summary>
    /// Set by setDisplayAssistantEntries and upgradeAssistantById. getCurrentAssistantEntry does
    /// not read this field; it looks up the cache by currentAssistantId.
    /// </summary>
    private AssistantEntry currentAssistantEntry = null;
    /// <summary>
    /// Starts at 0 and changes only through the CurrentAssistantId setter.
    /// </summary>
    private int currentAssistantId = 0;

    public ListAssistantEntry()
    {
        this.totalAssistantEntries = new List<AssistantEntry>();
        this.displayAssistantEntries = new List<AssistantEntry>();
        this.assistantCache = new AssistantCache(30);
    }

    public void clear()
    {
        this.totalAssistantEntries.Clear();
        this.displayAssistantEntries.Clear();
        this.assistantCache.clear();
    }

    public void setDisplayAssistantEntries()
    {
        // A fresh list is built and assigned at the end, so anyone holding the old
        // DisplayAssistantEntries keeps the previous contents.
        List<AssistantEntry> newDisplayEntries = new List<AssistantEntry>();
        
        AssistantEntry currentEntry
            = this.findAssistantById( this.CurrentAssistantId );

        // If the current id is not cached, currentAssistantEntry stays unchanged and the display
        // list may hold only the next entry.
        if ( currentEntry != null )
        {
            this.currentAssistantEntry = currentEntry;
            newDisplayEntries.Add( currentEntry );
        }
        
        AssistantEntry nextEntry
            = this.nextAssistantById( this.CurrentAssistantId );

        // At the top tier there is no Id + 1 entry, so the list holds only the current assistant.
        if ( nextEntry != null )
        {
            newDisplayEntries.Add( nextEntry );
        }

        this.DisplayAssistantEntries = newDisplayEntries;
        AppLogger.getDefault().info(
            "ListAssistantEntry > setDisplayAssistantEntries > CurrentAssistantId : " + this.CurrentAssistantId );
    }

    public void updateListAssistantCache()
    {
        // An empty list returns early, so the display list is not rebuilt either.
        if ( this.totalAssistantEntries == null
            || this.totalAssistantEntries.Count <= 0 )
        {
            return;
        }

        try
        {
            foreach ( AssistantEntry assistantEntry
                in this.totalAssistantEntries )
            {
                // Keys are the Id converted by StringUtils.parseStringFromInt, the same conversion
                // every lookup below uses.
                this.updateAssistantCache( 
                    StringUtils.parseStringFromInt( assistantEntry.Id ),
                    assistantEntry );
            }

            this.TotalAssistantEntries = this.assistantCache.convertToList();
            // The display list is rebuilt after each bulk load so that it follows the newly loaded
            // data.
            this.setDisplayAssistantEntries();
            AppLogger.getDefault().info(
                "ListAssistantEntry > updateListAssistantCache > TotalAssistantEntries size : " + this.TotalAssistantEntries.Count );
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    public void updateListAssistantCache( List<AssistantEntry> assistantEntries )
    {
        // Works like the parameterless overload but loads a caller-supplied list. Entries already
        // cached stay, and each incoming entry is stored under its own Id key.
        if ( assistantEntries == null
            || assistantEntries.Count <= 0 )
        {
            return;
        }

        try
        {
            foreach ( AssistantEntry assistantEntry
                in assistantEntries )
            {
                this.updateAssistantCache(
                    StringUtils.parseStringFromInt( assistantEntry.Id ),
                    assistantEntry );
            }

            this.TotalAssistantEntries = this.assistantCache.convertToList();
            this.setDisplayAssistantEntries();
            AppLogger.getDefault().info(
                "ListAssistantEntry > updateListAssistantCache > TotalAssistantEntries size : " + this.TotalAssistantEntries.Count );
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    private void updateAssistantCache( AssistantEntry newData )
    {
        if ( newData == null )
        {
            return;
        }

        try
        {
            string key = StringUtils.parseStringFromInt( newData.Id );
            AssistantEntry foundAsset = this.assistantCache.get( key );

            // Both branches store newData under key. Assigning foundAsset changes only the local
            // variable.
            if ( foundAsset != null )
            {
                foundAsset = newData;
                this.assistantCache.put( key, foundAsset );
            }
            else
            {
                this.assistantCache.put( key, newData );
            }
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    private void updateAssistantCache( string key, AssistantEntry newData )
    {
        if ( newData == null || key == null )
        {
            return;
        }

        try
        {
            AssistantEntry foundAsset = this.assistantCache.get( key );

            if ( foundAsset != null )
            {
                foundAsset = newData;
                this.assistantCache.put( key, foundAsset );
            }
            else
            {
                this.assistantCache.put( key, newData );
            }
        }
        catch ( Exception e )
        {
            AppLogger.getDefault().error( e.Message );
        }
    }

    private AssistantEntry upgradeAssistantById( int id )
    {
        string key = StringUtils.parseStringFromInt( id );

        if ( StringUtils.isBlank( key ) )
        {
            return null;
        }

        // Stores the given id as the current assistant in PlayerPrefs.
        PlayerPrefs.SetInt(
            PreferenceAssistantCache.PREFERENCE_CURRENT_ASSISTANT_ID, id );
        // Sets currentAssistantEntry to the entry after id. In upgradeAssistantTargetId, the
        // setDisplayAssistantEntries call that follows replaces it with the entry for id when that
        // id is cached.
        this.currentAssistantEntry = this.nextAssistantById( id );
        return this.currentAssistantEntry;
    }

    public bool upgradeAssistantTargetId( int id )
    {
        bool isSuccessForUpgrade = false;
        // id is the tier the player holds now, and the purchase target is id + 1.
        AssistantEntry nextAssistantEntry = this.nextAssistantById( id );

        // When there is no next tier, failure is reported with the unchanged display list and
        // nothing is charged.
        if ( nextAssistantEntry == null )
        {
            AssistantBus.OnResponseForUpdateResultOfAssistant(
                isSuccessForUpgrade, this.DisplayAssistantEntries );
            return isSuccessForUpgrade;
        }

        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        
        // The source and cost are compared as floats. For example, a source of 150 against a cost
        // of 100 succeeds, while 80 fails.
        float playerSource = playerEntry.TotalSourceCount;
        float nextAssistantCost = nextAssistantEntry.Cost;

        AppLogger.getDefault().info( "upgradeAssistantTargetId >> playerSource : " + playerSource + " , nextAssistantCost : " + nextAssistantCost );

        if ( playerSource >= nextAssistantCost )
        {
            // The player is charged and notified before any assistant state changes.
            playerEntry.apiDeCreageSourceValue( nextAssistantCost );
            playerEntry.notifyDataChanged();

            // For example, id 3 with a cached tier 4 sets CurrentAssistantId to 4, writes 4 to
            // PlayerPrefs and displays tiers 4 and 5.
            this.CurrentAssistantId = nextAssistantEntry.Id;
            this.upgradeAssistantById( this.CurrentAssistantId );
            this.setDisplayAssistantEntries();
            
            isSuccessForUpgrade = true;
        }
        else
        {
            // On failure, CurrentAssistantId is set to the given id, so the display list shows id
            // and id + 1.
            this.CurrentAssistantId = id;
            this.setDisplayAssistantEntries();
            isSuccessForUpgrade = false;
        }

        // The result event fires on both outcomes and carries the display list built above.
        AssistantBus.OnResponseForUpdateResultOfAssistant(
            isSuccessForUpgrade, this.DisplayAssistantEntries );

        if ( isSuccessForUpgrade )
        {
            // Raised only after a successful purchase and after the assistant event, with the cost
            // as the amount.
            PlayerBus.OnResponsePlayerSourceChanged(
                PLAYER_SOURCE_ACQUIRE_TARGET.ASSISTANT,
                SOURCE_CHANGE_STATE.DECREAGE, nextAssistantCost );
        }

        return isSuccessForUpgrade;
    }

    public AssistantEntry previousAssistantById( int id )
    {
        int previousId = id - 1;
        string key = StringUtils.parseStringFromInt( previousId );

        if ( StringUtils.isBlank( key ) )
        {
            return null;
        }

        // Looks up the tier directly below id.
        return this.assistantCache.get( key );
    }

    public AssistantEntry findAssistantById( int id )
    {
        string key = StringUtils.parseStringFromInt( id );

        if ( StringUtils.isBlank( key ) )
        {
            return null;
        }

        return this.assistantCache.get( key );
    }

    public AssistantEntry findAssistantByLevel( int level )
    {
        // Level n maps to Id n - 1, passed through MathUtils.RvsInt with bounds 0 and 30. For
        // example, level 5 passes 4.
        int currentLevel = MathUtils.RvsInt(
            ( level - 1 ), 0, 30 );
        string key = StringUtils.parseStringFromInt( currentLevel );

        if ( StringUtils.isBlank( key ) )
        {
            return null;
        }

        return this.assistantCache.get( key );
    }

    public AssistantEntry nextAssistantById( int id )
    {
        int nextId = id + 1;
        string key = StringUtils.parseStringFromInt( nextId );

        if ( StringUtils.isBlank( key ) )
        {
            return null;
        }

        return this.assistantCache.get( key );
    }

    public AssistantEntry getCurrentAssistantEntry()
    {
        // Reads the cache by currentAssistantId, not the stored currentAssistantEntry.
        return this.findAssistantById( this.currentAssistantId );
    }

    public AssistantEntry getNextAssistantEntry()
    {
        return this.nextAssistantById( this.currentAssistantId );
    }

    public void notifyDataChanged()
    {
        // Rebuilds the cache and display list from TotalAssistantEntries. Unlike the unit, item
        // and material lists, it makes no DataCacheMananger call.
        this.updateListAssistantCache();
    }
    //####################################################################################
    #region #### getter setter ####
    public int CurrentAssistantId
    {
        get { return currentAssistantId; }
        set { currentAssistantId = value; }
    }

    public List<AssistantEntry> TotalAssistantEntries
    {
        get { return totalAssistantEntries; }
        set { totalAssistantEntries = value; }
    }

    public List<AssistantEntry> DisplayAssistantEntries
    {
        get { return displayAssistantEntries; }
        set { displayAssistantEntries = value; }
    }
    #endregion
}
