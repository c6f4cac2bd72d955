/*
 * Holds unit entries in a plain list with a version string and finds units by id or by type
 * through linear scans, with no cache and no saving.
 */
using MiningVillage;
using System;
using System.Collections.Generic;

public class ListUnitEntry
{
	private List<UnitEntry> unitEntries;
	
	private string version = ConstantCacheVersion.VERSION_Of_UNIT_CURRENTLY;

	
	public ListUnitEntry (){
		this.unitEntries = new List<UnitEntry>();
	}
	
	public ListUnitEntry (List<UnitEntry> unitEntries){
		this.unitEntries = unitEntries;
	}
	
	public void clear(){
		unitEntries.Clear ();
	}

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

	#region helper functions
	/// <summary>
	/// Negative ids and an empty list give null. The loop never stops early, so when several units
	/// share an id the last one is returned.
	/// </summary>
	public UnitEntry findUnitById(int id){
		if (id < 0) {
			return null;		
		}
		
		if (unitEntries.Count <= 0) {
			return null;		
		}

		UnitEntry enity = null;
		foreach (UnitEntry unity in unitEntries) {
			if (unity.id == id) {
				enity = unity;
			}
		} // foreach

		return enity;
	}

	/// <summary>
	/// Same scan as findUnitById but keyed on unitType; blank types return null and the last
	/// matching unit wins.
	/// </summary>
	public UnitEntry findUnitByType (string type) {
		if (StringUtils.isBlank(type)) {
			return null;
		}
		
		if (unitEntries.Count <= 0) {
			return null;		
		}
		
		UnitEntry enity = null;
		foreach(UnitEntry unity in unitEntries) {
			if(String.Equals(unity.unitType, type)) {
				enity = unity;
			}
		} // foreach
		
		return enity;
	}
	#endregion
}
