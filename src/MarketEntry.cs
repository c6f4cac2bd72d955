/*
 * Holds the market building's version and active flag plus the ListSubMarketEntry with its
 * sub-markets. The api methods forward lookups and upgrade checks to that list. Tax methods either
 * raise an open sub-market's tax fee count or collect its stored tax into the player's resources.
 * Collecting clears the count, saves the sub-market and raises the player-source and market update
 * events. GetAllTaxFeeAmountCoroutine does this for every sub-market with short pauses and runs on
 * a caller's MonoBehaviour.
 */
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class MarketEntry
{
	private bool active;
	private ListSubMarketEntry listSubMarketEntry;
	
	private string type = BUILD_TYPE.BUILD_MARKET.ToString();
	private string name = LanguageBase.KEY_LANGUAGE_BUILD_WAREHOUSE;
	private string version = ConstantCacheVersion.VERSION_Of_MARKET_CURRENTLY;

	/// <summary>
	/// Loads version and active, then replaces the empty list built here with the generator's list
	/// once that list's cache is filled.
	/// </summary>
	public MarketEntry () {
		generateMarketCache ();
		
		listSubMarketEntry = new ListSubMarketEntry ();
		generateSubMarketCache ();
	}

	/// <summary>
	/// Sets only version and active; listSubMarketEntry stays null until assigned.
	/// </summary>
	public MarketEntry (string version, bool active) {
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
	
	public ListSubMarketEntry ListSubMarketEntry {
		get { return listSubMarketEntry; }	
		set { listSubMarketEntry = value; }
	}

	/// <summary>
	/// The sub-market list is not part of this dao.
	/// </summary>
	public MarketDao convertDao() {
		return new MarketDao(version, active);
	}

	#region cache functions
	private void generateMarketCache(){
		MarketEntry marketEntry = MarketGenerator.loadMarketEntryAndCaching ();
		
		this.Version = marketEntry.Version;
		this.Active = marketEntry.Active;
	}
	
	public void notifyDataChangedForMarket(){
		DataCacheMananger.Instance.SaveMarketData(this);
	}

	/// <summary>
	/// Returns false if already active; otherwise activates, saves and returns true.
	/// </summary>
	public bool apiActive(){
		if (Active) {
			return false;
		}
		
		Active = true;
		notifyDataChangedForMarket ();
		
		return true;
	}
	
	private void generateSubMarketCache(){
		listSubMarketEntry = SubMarketListGenerator.loadListSubMarketEntriesAndCaching ();
		listSubMarketEntry.updateListSubMarketCache (listSubMarketEntry);
	}
	
	public void notifyDataChangedForListSubMarket(){
		listSubMarketEntry.notifyDataChanged ();
	}

	public void notifyDataChangedForSubMarket(SubMarketEntry subMarketEntry){
		listSubMarketEntry.notifyDataChangedForSubMarket (subMarketEntry);
	}
	
	public SubMarketEntry apiFindSubMarketByWorkerType(string workerType){
		return listSubMarketEntry.findSubMarketByWorkerType (workerType);
	}
	
	public SubMarketEntry apiFindSubMarketByType(string marketType){
		return listSubMarketEntry.findSubMarketByType (marketType);
	}
	
	public SubMarketEntry apiFindSubMarketByOpenConditionType(string openConditionWorkerType){
		return listSubMarketEntry.findSubMarketByOpenConditionType (openConditionWorkerType);
	}

	public bool apiEnableUpgradeMarketByType(string marketType){
		return listSubMarketEntry.enableUpgradeSubMarketByType (marketType);
	}

	public bool apiEnableUpgradeMarketByWorkerType(string workType){
		return listSubMarketEntry.enableUpgradeSubMarketByWorkerType (workType);
	}

	public bool apiHasOpenMarketByWorkerType(string workType){
		return listSubMarketEntry.hasOpenSubMarketByWorkerType (workType);
	}

	public List<SubMarketEntry> apiGetListCachedSubMarketEntries(){
		return listSubMarketEntry.getCachedSubMarketEntries ();
	}

	/// <summary>
	/// Returns null when the sub-market with this worker type has not opened. Otherwise it
	/// increments that sub-market's tax fee count, stores it and saves.
	/// </summary>
	public SubMarketEntry apiIncreageTaxFeePointByWorkType(string workType) {
		SubMarketEntry subMarketEntry = listSubMarketEntry.findSubMarketByWorkerType (workType);
		if (!subMarketEntry.HasOpend) {
			return null;
		}

		subMarketEntry.increageTaxFeeCount ();

		listSubMarketEntry.notifyDataChangedForSubMarket (subMarketEntry);
		return subMarketEntry;
	}

	/// <summary>
	/// Unlike the worker-type version, this does not check HasOpend before incrementing.
	/// </summary>
	public SubMarketEntry apiIncreageTaxFeePointByMarketType(string marketType) {
		SubMarketEntry subMarketEntry = listSubMarketEntry.findSubMarketByType (marketType);

		subMarketEntry.increageTaxFeeCount ();
		
		listSubMarketEntry.notifyDataChangedForSubMarket (subMarketEntry);
		return subMarketEntry;
	}
	
	/// <summary>
	/// True as soon as any sub-market, opened or not, reports a full tax fee amount.
	/// </summary>
	public bool apiHasFullTaxFeeSubMarket(){
		bool result = false;
		foreach(SubMarketEntry entry in listSubMarketEntry.SubMarketEntries){
			if (entry.hasFullTaxFeeAmount ()) {
				return true;
			}
		}

		return result;
	}
	
	/// <summary>
	/// Skips unopened sub-markets and returns false at the first opened one that is not full. True
	/// needs at least one opened sub-market. With three entries, two opened and full, count reaches
	/// 2 and the result is true; with none opened, count stays 0 and the result is false.
	/// </summary>
	public bool apiHasFullTaxFeeAllSubMarket(){
		int count = 0;
		foreach(SubMarketEntry entry in listSubMarketEntry.SubMarketEntries){
			if (!entry.HasOpend) {
				continue;
			}
			count ++;
			if (!entry.hasFullTaxFeeAmountExistSubMarket ()) {
				return false;
			}
		}
		
		if (0 < count) {
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Collection runs as a coroutine, so the given MonoBehaviour hosts it and must be able to
	/// start coroutines.
	/// </summary>
	public void apiGetAllTaxFeeAmount(MonoBehaviour myMonoBehaviour){
		myMonoBehaviour.StartCoroutine (GetAllTaxFeeAmountCoroutine ());
	}

	/// <summary>
	/// Stops at once for a missing or empty list. After a 0.01 second wait, it collects each
	/// sub-market in list order and waits 0.2 seconds after each collection that yielded a positive
	/// amount, so empty ones add no delay. notifyDataChangedForSubMarket does not reassign
	/// SubMarketEntries, so the list being enumerated stays the same object.
	/// </summary>
	public IEnumerator GetAllTaxFeeAmountCoroutine() {
	    var subMarketEntries = listSubMarketEntry.SubMarketEntries;
	    if (subMarketEntries == null || subMarketEntries.Count <= 0) {
	        yield break;
        }

	    yield return new WaitForSeconds(0.01f);

	    foreach (SubMarketEntry entry in subMarketEntries) {
	        float amount = getTaxFeeAmount(entry);
	        if (amount > 0) {
	            yield return new WaitForSeconds(0.2f);
	        }
        }
    }

	/// <summary>
	/// Collects one sub-market's tax immediately and returns the amount.
	/// </summary>
	public float apiGetTaxFeeAmountByMarketType(string marketType){
		SubMarketEntry subMarketEntry = listSubMarketEntry.findSubMarketByType (marketType);
		return getTaxFeeAmount (subMarketEntry);
	}

	/// <summary>
	/// Returns 0 and changes nothing when the sub-market reports empty. Otherwise the amount is
	/// added to the player and the tax count is cleared and saved. The events are raised only after
	/// that, so listeners see the cleared state.
	/// </summary>
	private float getTaxFeeAmount(SubMarketEntry subMarketEntry){
		if (subMarketEntry.apiHasEmpty ()) {
			return 0;
		}
		
		float amount = subMarketEntry.apiGetTaxAmountForLevel ();
		PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry ();
		playerEntry.apiInCreageSourceValue (amount);
		
		subMarketEntry.clearTaxFeeCount ();
		listSubMarketEntry.notifyDataChangedForSubMarket (subMarketEntry);
		
		Player.PlayerBus.OnResponsePlayerSourceChanged (PLAYER_SOURCE_ACQUIRE_TARGET.MARKET, SOURCE_CHANGE_STATE.INCREAGE, amount);
		Market.MarketBus.OnResponseForUpdateResultOfSubMarket (subMarketEntry); //UI 결과 갱신 해줌

		return amount;
	}

	/// <summary>
	/// doEnableSubMarketByType has already stored and saved the entry; this stores it under its
	/// Type and saves again before returning it.
	/// </summary>
	public SubMarketEntry apiChangeEnableSubMarketByType(string marketType){
		SubMarketEntry subMarketEntry = listSubMarketEntry.doEnableSubMarketByType (marketType);
		notifyDataChangedForSubMarket (subMarketEntry);
		return subMarketEntry;
	}

	public SubMarketEntry apiUpgradeSubMarketByType(string marketType){
		SubMarketEntry subMarketEntry = listSubMarketEntry.findSubMarketByType(marketType);
		if (subMarketEntry == null) {
			return null;	
		}

		subMarketEntry.upgradeSubMarket();
		notifyDataChangedForSubMarket (subMarketEntry);

		Market.MarketBus.OnResponseForUpdateResultOfSubMarket (subMarketEntry); //UI 결과 갱신 해줌

		return subMarketEntry;
	}

	#endregion
}
