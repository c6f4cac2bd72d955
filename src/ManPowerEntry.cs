/*
 * Holds the man-power building's version and active flag and owns its worker list. Its api methods
 * forward worker operations to ListWorkerEntry. The parameterless constructor loads state and the
 * worker list from generators, while the two-argument one sets only version and active. Activation
 * and worker changes are saved through DataCacheMananger.
 */
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ManPowerEntry
{
	private bool active;
	private ListWorkerEntry listWorkerEntry;
	
	private string type = BUILD_TYPE.BUILD_MAN_POWER.ToString();
	private string name = BUILD_TYPE.BUILD_MAN_POWER.ToString();
	private string version = ConstantCacheVersion.VERSION_Of_MAN_POWER_CURRENTLY;

	/// <summary>
	/// Copies version and active from the generator's entry, then loads the worker list and fills
	/// its cache.
	/// </summary>
	public ManPowerEntry () {
		generateManPowerCache ();
		generateListWorkerCache();
	}

	/// <summary>
	/// Leaves listWorkerEntry null, so ListWorkerEntry must be assigned before any api or notify
	/// method is called.
	/// </summary>
	public ManPowerEntry (string version, bool active) {
		this.version = version;
		this.active = active;
	}

	public string Version {
		get { return version; }	
		set { version = value; }
	}

	public bool Active {
		get { return active; }	
		set { active = value; }
	}	
	
	public ListWorkerEntry ListWorkerEntry {
		get { return listWorkerEntry; }	
		set { listWorkerEntry = value; }
	}

	/// <summary>
	/// Only version and active go into the dao; the worker list is saved separately.
	/// </summary>
	public ManPowerDao convertDao() {
		return new ManPowerDao(version, active);
	}

	#region cache functions
	private void generateManPowerCache(){
		ManPowerEntry manPowerEntry = ManPowerGenerator.loadManPowerEntryAndCaching ();
		
		this.Version = manPowerEntry.Version;
		this.Active = manPowerEntry.Active;
	}

	public void notifyDataChangedForManPower(){
		DataCacheMananger.Instance.SaveManPowerData(this);
	}

	/// <summary>
	/// One-way switch: returns false if already active, otherwise sets active, saves and returns
	/// true.
	/// </summary>
	public bool apiActive() {
		if (Active) {
			return false;
		}

		Active = true;
		notifyDataChangedForManPower ();

		return true;
	}
	
	private void generateListWorkerCache(){
		listWorkerEntry = WorkerListGenerator.loadListWorkerEntriesAndCaching ();
		// Passes the list to its own cache update, which fills the cache and reassigns the list
		// from it.
		listWorkerEntry.updateListWorkerCache (listWorkerEntry);
	}

	public void notifyDataChangedForListWorker(){
		listWorkerEntry.notifyDataChanged ();
	}
	
	public void notifyDataChangedForWorker(WorkerEntry workerEntry){
		listWorkerEntry.notifyDataChangedForWorker (workerEntry);
	}

	public List<WorkerEntry> apiGetCachedWorkerEntries(){
		return listWorkerEntry.getCachedWorkerEntries ();
	}

	/// <summary>
	/// Forwards to findWorkerById, which returns the worker with exactly this id.
	/// </summary>
	public WorkerEntry apiFindNextWorkerById(int id) {
		return listWorkerEntry.findWorkerById (id);
	}
	
	public WorkerEntry apiFindWorkerByType(string workerType){
		return listWorkerEntry.findWorkerByType (workerType);
	}

	public WorkerEntry apiFindWorkerByOpenConditionType(string openConditionWorkerType){
		return listWorkerEntry.findWorkerByOpenConditionType (openConditionWorkerType);
	}

	public WorkerEntry apiUpgradeWorkerByType(string workerType){
		return listWorkerEntry.upgradeWorkerByType (workerType);
	}
	
	public bool apiEnableUpgradeWorkerByType(string workerType){
		return listWorkerEntry.enableUpgradeWorkerByType (workerType);
	}

	public WorkerEntry apiUpgradeWorkerAtToolByType(string workerType){
		return listWorkerEntry.upgradeWorkerAtToolByType (workerType);
	}
	
	public bool apiEnableUpgradeWorkerAtToolByType(string workerType){
		return listWorkerEntry.enableUpgradeWorkerAtToolByType (workerType);
	}

	/// <summary>
	/// openWorkerByType already stores and saves the opened worker. The call below stores it under
	/// its WorkerType and saves the list once more before returning it.
	/// </summary>
	public WorkerEntry apiChangeEnableWorkerByType(string workerType){
		WorkerEntry workerEntry = listWorkerEntry.openWorkerByType (workerType);
		notifyDataChangedForWorker (workerEntry);
		return workerEntry;
	}
	
	#endregion
}
