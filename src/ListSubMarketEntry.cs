/*
 * Holds the sub-market entries in two places: a plain list, and a SubMarketCache of capacity 10
 * keyed by each entry's Type. Loading and every change go through updateSubMarketCache.
 * updateListSubMarketCache and getCachedSubMarketEntries then replace the list with the cache's
 * contents. Lookups by type read the cache, while lookups by worker type scan the list. Change
 * methods alter the entry, store it under its Type and save this whole object through
 * DataCacheMananger, and convertListSubMarketDao turns the list into daos tagged with the version
 * field.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListSubMarketEntry
{
	private List<SubMarketEntry> subMarketEntries;
	private SubMarketCache subMarketCache;
	
	/// <summary>
	/// Version written into every ListSubMarketDao built by convertListSubMarketDao; this class
	/// exposes no property for it.
	/// </summary>
	private string version = ConstantCacheVersion.VERSION_Of_SUB_MARKET_CURRENTLY;

	
	public ListSubMarketEntry (){
		this.subMarketEntries = new List<SubMarketEntry>();
		this.subMarketCache = new SubMarketCache(10);
	}
	
	public ListSubMarketEntry (List<SubMarketEntry> subMarketEntries){
		this.subMarketEntries = subMarketEntries;
		this.subMarketCache = new SubMarketCache(10);
		// Fills the cache from the given list, then reassigns the field from the cache's list.
		updateListSubMarketCache(this);
	}
	
	/// <summary>
	/// Empties both the list and the cache so neither keeps entries the other has dropped.
	/// </summary>
	public void clear(){
		subMarketEntries.Clear ();
		subMarketCache.clear ();
	}

	public ListSubMarketDao convertListSubMarketDao() {
		List<SubMarketDao> list = new List<SubMarketDao>();
		foreach (SubMarketEntry entry in subMarketEntries) {
			SubMarketDao dao = entry.convertDao();
			list.Add(dao);
		}
		
		ListSubMarketDao daos = new ListSubMarketDao(version, list);
		return daos;
	}

	public List<SubMarketEntry> SubMarketEntries
	{
		get { return subMarketEntries; }	
		set { subMarketEntries = value; }
	}

	#region cache functions
	/// <summary>
	/// Rebuilds the cache from the whole current list, then saves this object.
	/// </summary>
	public void notifyDataChanged(){
		updateListSubMarketCache(this);
		
		DataCacheMananger.Instance.SaveListSubMarketData(this);
	}

	/// <summary>
	/// Stores only the given entry under its Type and saves. SubMarketEntries is not reassigned
	/// here, unlike ListWorkerEntry.notifyDataChangedForWorker.
	/// </summary>
	public void notifyDataChangedForSubMarket(SubMarketEntry subMarketEntry){
		updateSubMarketCache(subMarketEntry);
		
		DataCacheMananger.Instance.SaveListSubMarketData(this);
	}

	/// <summary>
	/// Assigns the cache's list to SubMarketEntries and returns it, so every call also replaces the
	/// list field.
	/// </summary>
	public List<SubMarketEntry> getCachedSubMarketEntries(){
		return SubMarketEntries = subMarketCache.convertToList ();
	}
	
	/// <summary>
	/// A null object or list is a no-op. Entries are put under their Type, so entries sharing a
	/// Type go to the same key, and then the list is replaced from the cache. Any exception is
	/// logged and swallowed, which can leave the cache partly filled.
	/// </summary>
	public void updateListSubMarketCache(ListSubMarketEntry listSubMarketEntry){
		if (listSubMarketEntry == null || listSubMarketEntry.SubMarketEntries == null) {
			return;	
		}

		try {
			foreach (SubMarketEntry entry in listSubMarketEntry.SubMarketEntries) {
				updateSubMarketCache (entry.Type, entry);
			}

			SubMarketEntries = subMarketCache.convertToList ();
			AppLogger.getDefault().info("ListSubMarketEntry > updateSubMarketCache > SubMarketEntries size : " + SubMarketEntries.Count);
		} catch (Exception e) {
			AppLogger.getDefault().error(e.Message);
		}
	}

	public void updateSubMarketCache(SubMarketEntry newData){
		updateSubMarketCache (newData.Type, newData);
	}

	/// <summary>
	/// A null key or entry is ignored. Both branches end in the same put of newData under key, so
	/// no fields of a cached entry are merged into the new one.
	/// </summary>
	public void updateSubMarketCache(string key, SubMarketEntry newData){
		if (newData == null || key == null) {
			return;	
		}

		try {
			SubMarketEntry cachedEntry = subMarketCache.get(key);
			if (cachedEntry != null) {
				cachedEntry = newData;
				subMarketCache.put (key, cachedEntry);
			} else {
				subMarketCache.put (key, newData);
			}
		} catch (Exception e) {
			AppLogger.getDefault().error(e.Message);
		}
	}

	/// <summary>
	/// False when no entry has this type; otherwise the entry's own enableUpgradeForSubMarket rule
	/// decides.
	/// </summary>
	public bool enableUpgradeSubMarketByType(string marketType){
		SubMarketEntry subMarketEntry = findSubMarketByType(marketType);
		if (subMarketEntry == null) {
			return false;	
		}
		bool enableUpgradeForSubMarket = subMarketEntry.enableUpgradeForSubMarket ();
		return enableUpgradeForSubMarket;
	}

	public bool enableUpgradeSubMarketByWorkerType(string workerType){
		SubMarketEntry subMarketEntry = findSubMarketByWorkerType(workerType);
		if (subMarketEntry == null) {
			return false;	
		}
		return subMarketEntry.enableUpgradeForSubMarket ();
	}

	public bool hasOpenSubMarketByWorkerType(string workerType){
		SubMarketEntry subMarketEntry = findSubMarketByWorkerType(workerType);
		if (subMarketEntry == null) {
			return false;	
		}
		return subMarketEntry.HasOpend;
	}

	/// <summary>
	/// Enables the entry in place, then stores and saves it. An unknown type returns null without
	/// saving.
	/// </summary>
	public SubMarketEntry doEnableSubMarketByType(string marketType){
		SubMarketEntry subMarketEntry = findSubMarketByType(marketType);
		if (subMarketEntry == null) {
			return null;	
		}
		
		subMarketEntry.doEnableSubMarket();
		notifyDataChangedForSubMarket (subMarketEntry);

		return subMarketEntry;
	}

	public SubMarketEntry upgradeSubMarketByType(string marketType){
		SubMarketEntry subMarketEntry = findSubMarketByType(marketType);
		if (subMarketEntry == null) {
			return null;	
		}

		// The object returned by upgradeSubMarket is the one stored under its Type, saved and
		// returned.
		subMarketEntry = subMarketEntry.upgradeSubMarket();
		notifyDataChangedForSubMarket(subMarketEntry);

		return subMarketEntry;
	}
	#endregion

	#region helper functions
	public SubMarketEntry findSubMarketById(int id){
		// Returns null for a negative id or one above the list size: with 4 entries, id 5 is
		// rejected but id 4 is still searched. The scan runs over the cache's list, which also
		// replaces SubMarketEntries.
		if (id < 0 || SubMarketEntries.Count < id) {
			return null;		
		}

		SubMarketEntry subMarketEntry = null;
		List<SubMarketEntry> list = getCachedSubMarketEntries();
		foreach (SubMarketEntry entry in list) {
			if (entry.Id == id) {
				subMarketEntry = entry;
				return subMarketEntry;
			}
		} // foreach

		return subMarketEntry;
	}

	/// <summary>
	/// Blank types return null; otherwise this is a direct cache lookup by key, so it finds only
	/// entries put through the cache methods.
	/// </summary>
	public SubMarketEntry findSubMarketByType(string type){
		if (StringUtils.isBlank(type)) {
			return null;
		}

		SubMarketEntry subMarketEntry = null;

		subMarketEntry = subMarketCache.get (type);
		return subMarketEntry;
	}

	/**
     * open owrker type
     */
	public SubMarketEntry findSubMarketByOpenConditionType(string type){
		// Matches on workerType, the same field findSubMarketByWorkerType uses, but over the
		// refreshed cached list and with string.Equals; the first match wins.
		if (StringUtils.isBlank(type)) {
			return null;
		}

		SubMarketEntry subMarketEntry = null;
		List<SubMarketEntry> list = getCachedSubMarketEntries();
		foreach (SubMarketEntry entry in list) {
			if(string.Equals(type, entry.workerType)){
				subMarketEntry = entry;
				return subMarketEntry;
			}
		} // foreach

		return subMarketEntry;
	}
	
	/// <summary>
	/// Scans SubMarketEntries as it stands, without refreshing it from the cache, and returns the
	/// first entry whose workerType equals type.
	/// </summary>
	public SubMarketEntry findSubMarketByWorkerType(string type){
		if (StringUtils.isBlank(type)) {
			return null;
		}

		SubMarketEntry subMarketEntry = null;
		List<SubMarketEntry> list = SubMarketEntries;
		foreach (SubMarketEntry entry in list) {
			if(entry.workerType == type){
				subMarketEntry = entry;
				return subMarketEntry;
			}
		} // foreach

		return subMarketEntry;
	}
	#endregion
}
