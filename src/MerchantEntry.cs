/*
 * Holds the merchant building's version and active flag and trades jewelry for a present. One
 * jewelry buys a random resource amount, and on a critical roll also a random material added to
 * the inventory. The present is saved to the player and announced on the merchant bus.
 */
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;

public class MerchantEntry
{
	private bool active;
	
	private string type = BUILD_TYPE.BUILD_MERCHANT.ToString();
	private string name = LanguageBase.KEY_LANGUAGE_BUILD_MERCHANT;
	private string profile = BUILD_TYPE.BUILD_MERCHANT.ToString();
	private string version = ConstantCacheVersion.VERSION_Of_MERCHANT_CURRENTLY;

	/// <summary>
	/// Loads version and active from the generator's entry.
	/// </summary>
	public MerchantEntry () {
		generateMerchantCache ();
	}

	public MerchantEntry (string version, bool active) {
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

	public MerchantDao convertDao() {
		return new MerchantDao(version, active);
	}

	#region cache functions
	private void generateMerchantCache(){
		MerchantEntry merchantEntry = MerchantGenerator.loadMerchantEntryAndCaching ();
		
		this.Version = merchantEntry.Version;
		this.Active = merchantEntry.Active;
	}

	public void notifyDataChangedForMerchant(){
		DataCacheMananger.Instance.SaveMerchantData(this);
	}

	public bool apiActive() {
		if (Active) {
			return false;
		}
		
		Active = true;
		notifyDataChangedForMerchant ();
		
		return true;
	}
	
	/// <summary>
	/// True when the player holds at least one jewelry; nothing is spent.
	/// </summary>
	public bool apiEnableGetPresent() {
		PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry ();
		int jewelryCount = playerEntry.getCountOfJewelry ();
		
		return jewelryCount > 0 ? true : false;
	}
	
	public PresentEntry apiGeneratePresentByJewelry() {
		InventoryEntry inventoryEntry = PlayerManager.Instance.InventoryEntry;
		PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry ();
		
		int jewelryCount = playerEntry.getCountOfJewelry ();
		AppLogger.getDefault().info ("generatePresentByJewelry > previous > jewelry count : " + jewelryCount);
		
		// No jewelry means no present and no change to the player.
		if (jewelryCount <= 0) {
			return null;	
		}
		
		// Spends exactly one jewelry before any roll, so the cost is paid even when no critical
		// happens.
		playerEntry.apiDecreageJewelryCount (1);
		
		MaterialEntry material = null;
		bool hasCritical = GameUtils.hasCritical();
		AppLogger.getDefault().info ("generatePresentByJewelry > hasCritical : " + hasCritical);
		// Only a critical roll adds a material, in the ConstantItem.ITEM_COUNT_AT_BOSS_BONUS
		// amount, and writes the inventory back to PlayerManager. Otherwise material stays null in
		// the present.
		if (hasCritical) {
			material = MaterialListGenerator.generateRandomMaterialEntry ();
			inventoryEntry.generateMaterial (material, ConstantItem.ITEM_COUNT_AT_BOSS_BONUS);
			PlayerManager.Instance.InventoryEntry = inventoryEntry;
		}
		
		float resource = GameUtils.generateRandomResource ();
		playerEntry.apiInCreageSourceValue (resource);
		PresentEntry presentEntry = new PresentEntry (hasCritical, resource, material);

		// Called once, after both the jewelry decrease and the resource increase.
		playerEntry.notifyDataChanged();
		
		Merchant.MerchantBus.OnResponseForGeneratePresent (presentEntry);
		
		AppLogger.getDefault().info ("generatePresentByJewelry > next > presentEntry.ToString() : " + presentEntry.ToString());
		return presentEntry;
	}
	
	#endregion
}
