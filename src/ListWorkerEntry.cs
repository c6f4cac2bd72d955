/*
 * Keeps the worker entries both as a list and in a WorkerCache of capacity 30 keyed by WorkerType.
 * Each change method finds a worker by type in the cache and asks the entry for its changed
 * version. It then stores that version under its WorkerType, reassigns the list from the cache and
 * saves the whole object through DataCacheMananger. Scanning lookups such as findWorkerById
 * refresh the list from the cache first. convertDao and convertListWorkerDao serialize the list
 * field, the latter tagged with the version.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListWorkerEntry
{
	private List<WorkerEntry> workerEntries;
	private WorkerCache workerCache;
	
	private string version = ConstantCacheVersion.VERSION_Of_WORKER_CURRENTLY;

	
	public ListWorkerEntry (){
		this.workerEntries = new List<WorkerEntry>();
		workerCache = new WorkerCache (30);
	}
	
	public ListWorkerEntry (List<WorkerEntry> workerEntries){
		this.workerEntries = workerEntries;
		workerCache = new WorkerCache (30);
		// Fills the cache from the given list, then reassigns the field from the cache's list.
		updateListWorkerCache(this);
	}
	
	public void clear(){
		workerEntries.Clear ();
		workerCache.clear ();
	}

	public string Version
	{
		get { return version; }	
		set { version = value; }
	}

	public List<WorkerEntry> WorkerEntries
	{
		get { return workerEntries; }	
		set { workerEntries = value; }
	}

	#region cache functions
	/// <summary>
	/// Rebuilds the cache from the whole list, then saves.
	/// </summary>
	public void notifyDataChanged(){
		updateListWorkerCache(this);

		DataCacheMananger.Instance.SaveListWorkerData(this);
	}

	/// <summary>
	/// Stores one worker, then refreshes the list from the cache so list-based readers and the save
	/// use the cache's contents.
	/// </summary>
	public void notifyDataChangedForWorker(WorkerEntry workerEntry){
		updateWorkerCache(workerEntry);
		WorkerEntries = workerCache.convertToList ();
		
		DataCacheMananger.Instance.SaveListWorkerData(this);
	}

	/// <summary>
	/// Returns null without saving when the type is not in the cache. Otherwise the entry returned
	/// by upgradeForWorker is the one stored, saved and returned.
	/// </summary>
	public WorkerEntry upgradeWorkerByType(string workerType){
		WorkerEntry workerEntry = findWorkerByType (workerType);
		if (workerEntry == null) {
			return workerEntry;	
		}

		workerEntry = workerEntry.upgradeForWorker ();
		notifyDataChangedForWorker(workerEntry);

		return workerEntry;
	}

	/// <summary>
	/// False for an unknown type; otherwise WorkerEntry's own upgrade rule decides, and nothing is
	/// changed.
	/// </summary>
	public bool enableUpgradeWorkerByType(string workerType){
		WorkerEntry workerEntry = findWorkerByType (workerType);
		if (workerEntry == null) {
			return false;	
		}

		return workerEntry.enableUpgradeForWorker ();
	}

	/// <summary>
	/// Same flow as upgradeWorkerByType, using openForWorker.
	/// </summary>
	public WorkerEntry openWorkerByType(string workerType){
		WorkerEntry workerEntry = findWorkerByType (workerType);
		if (workerEntry == null) {
			return workerEntry;	
		}

		workerEntry = workerEntry.openForWorker ();
		notifyDataChangedForWorker(workerEntry);

		return workerEntry;
	}

	public bool enableUpgradeWorkerAtToolByType(string workerType){
		WorkerEntry workerEntry = findWorkerByType (workerType);
		if (workerEntry == null) {
			return false;	
		}
		
		return workerEntry.enableUpgradeForWorkerAtTool ();
	}

	/// <summary>
	/// Same flow again with the tool upgrade. This method does not call
	/// enableUpgradeWorkerAtToolByType itself.
	/// </summary>
	public WorkerEntry upgradeWorkerAtToolByType(string workerType){
		WorkerEntry workerEntry = findWorkerByType (workerType);
		if (workerEntry == null) {
			return workerEntry;	
		}
		
		workerEntry = workerEntry.upgradeForWorkerAtTool ();
		notifyDataChangedForWorker(workerEntry);

		return workerEntry;
	}
	
	/// <summary>
	/// Null input is ignored. Each worker is keyed by WorkerType, so workers of the same type share
	/// a key, and then the list is replaced with the cache's list. An exception is logged and
	/// leaves the cache filled only as far as the loop got.
	/// </summary>
	public void updateListWorkerCache(ListWorkerEntry listWorkerEntry){
		if (listWorkerEntry == null || listWorkerEntry.WorkerEntries == null) {
			return;	
		}

		try {
			foreach (WorkerEntry entry in listWorkerEntry.WorkerEntries) {
				updateWorkerCache (entry.WorkerType, entry);

			}
			WorkerEntries = workerCache.convertToList ();
		} catch (Exception e) {
			AppLogger.getDefault().error(e.Message);
		}
	}

	public void updateWorkerCache(WorkerEntry newData){
		updateWorkerCache (newData.WorkerType, newData);
	}

	/// <summary>
	/// Ignores a null key or null data. Both branches put newData under key, so the cached object
	/// is swapped rather than updated field by field.
	/// </summary>
	public void updateWorkerCache(string key, WorkerEntry newData){
		if (newData == null || key == null) {
			return;	
		}
		
		try {
			WorkerEntry cachedEntry = workerCache.get (key);
			if (cachedEntry != null) {
				cachedEntry = newData;
				workerCache.put (key, cachedEntry);
			} else {
				workerCache.put (key, newData);
			}

		} catch (Exception e) {
			AppLogger.getDefault().error(e.Message);
		}
	}

	/// <summary>
	/// Saves without touching the cache or the list.
	/// </summary>
	public void saveWorkerDataOnCache(){
		DataCacheMananger.Instance.SaveListWorkerData(this);
	}

	/// <summary>
	/// Converts the list field rather than the cache, so it reflects the last time the list was
	/// reassigned.
	/// </summary>
	public List<WorkerDao> convertDao() {
		List<WorkerDao> list = new List<WorkerDao>();
		
		foreach (WorkerEntry entry in workerEntries) {
			WorkerDao dao = entry.convertDao();
			list.Add(dao);
		}
		return list;
	}

	public ListWorkerDao convertListWorkerDao() {
		List<WorkerDao> list = new List<WorkerDao>();

		foreach (WorkerEntry entry in workerEntries) {
			WorkerDao dao = entry.convertDao();
			list.Add(dao);
		}

		ListWorkerDao daos = new ListWorkerDao(version, list);
		return daos;
	}

	/// <summary>
	/// Replaces WorkerEntries with the cache's list and returns it.
	/// </summary>
	public List<WorkerEntry> getCachedWorkerEntries(){
		return WorkerEntries = workerCache.convertToList ();
	}

	#endregion

	#region helper functions
	public WorkerEntry findWorkerById(int id){
		// Null for a negative id or one above the current list size: with 5 workers, id 6 is
		// rejected and id 5 is searched. Returns the first worker with that Id in the refreshed
		// list.
		if (id < 0 || WorkerEntries.Count < id) {
			return null;		
		}
		
		WorkerEntry workerEntry = null;
		List<WorkerEntry> list = getCachedWorkerEntries ();
		foreach (WorkerEntry entry in list) {
			if (entry.Id == id) {
				workerEntry = entry;
				return workerEntry;
			}
		} // foreach

		return workerEntry;
	}

	/// <summary>
	/// Blank types return null; otherwise this is a cache lookup by WorkerType.
	/// </summary>
	public WorkerEntry findWorkerByType(string type){
		if (StringUtils.isBlank(type)) {
			return null;
		}

		WorkerEntry workerEntry = workerCache.get (type);
		return workerEntry;
	}

	/// <summary>
	/// Scans the refreshed list and returns the first worker whose OpenConditionWorkerType equals
	/// type.
	/// </summary>
	public WorkerEntry findWorkerByOpenConditionType(string type){
		if (StringUtils.isBlank(type)) {
			return null;
		}
		
		WorkerEntry workerEntry = null;
		List<WorkerEntry> list = getCachedWorkerEntries();
		foreach (WorkerEntry entry in list) {
			if(string.Equals(type, entry.OpenConditionWorkerType)){
				workerEntry = entry;
				return workerEntry;
			}
		} // foreach
		
		return workerEntry;
	}
	#endregion
}
