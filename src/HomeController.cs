/*
 * Home-screen listener that holds the player's data and turns passive-income events into resource
 * gains for the player. Per-second assistant income and the basket item effect both add positive
 * amounts to the player entry through apiInCreageSourceValue and log them. Handlers are added in
 * Awake but the player entry is fetched in Start, so income events must not arrive before Start
 * has run.
 */
using UnityEngine;
using UnityEngine.UI;
using MiningVillage;

public class HomeController : MonoBehaviour {


	public Text TextTotalPlayerSourceCount;
	public Text TextRewardItemCount;
	
	/// <summary>
	/// Target of every income gain; fetched in Start and fetched again in Update while it is still
	/// null.
	/// </summary>
	private PlayerEntry playerEntry;
	private RewardItemEntry rewardImteEntry;
	private JewelryEntry jewelryEntry;
	private PlayerItemEntry playerItemEntry;

	#region EventBus
	
	private void Awake () {
		Assistant.AssistantBus.increageSourceOfAssistantsForSecond += IncreageSourceOfAssistantsForSecondCallback;
		Assistant.AssistantBus.increageSourceOfAssistants += IncreageSourceOfAssistantsCallback;
		
		Item.ItemBus.onResponseEffectOfItemExtraTool += OnResponseEffectOfItemExtraToolCallback;
		Item.ItemBus.onResponseEffectOfItemHat += onResponseEffectOfItemHatCallback;
		Item.ItemBus.onResponseEffectOfItemBacket += onResponseEffectOfItemBacketCallback;
		
		Mine.MineBus.onResponseForPickWorkingOfMine += onResponseForPickWorkingOfMineCallback;
		Mine.MineBus.onResponseForUpgradeWorkingOfMine += onResponseForUpgradeWorkingOfMineCallback;
		
		ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
		
		Player.PlayerBus.onResponsePlayerSourceChangedDelegate += OnResponsePlayerSourceChangedCallback;
	}
	
	private void OnDestroy () {
		Assistant.AssistantBus.increageSourceOfAssistantsForSecond -= IncreageSourceOfAssistantsForSecondCallback;
		Assistant.AssistantBus.increageSourceOfAssistants -= IncreageSourceOfAssistantsCallback;
		
		Item.ItemBus.onResponseEffectOfItemExtraTool -= OnResponseEffectOfItemExtraToolCallback;
		Item.ItemBus.onResponseEffectOfItemHat -= onResponseEffectOfItemHatCallback;
		Item.ItemBus.onResponseEffectOfItemBacket -= onResponseEffectOfItemBacketCallback;
		Mine.MineBus.onResponseForPickWorkingOfMine -= onResponseForPickWorkingOfMineCallback;
		Mine.MineBus.onResponseForUpgradeWorkingOfMine -= onResponseForUpgradeWorkingOfMineCallback;
		
		ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
		
		Player.PlayerBus.onResponsePlayerSourceChangedDelegate -= OnResponsePlayerSourceChangedCallback;
	}
	#endregion

	void Start () {
		this.playerEntry = PlayerManager.Instance.findPlayerEntry();
		if (this.playerEntry == null) {
			return;
		}
		this.rewardImteEntry = this.playerEntry.RewardItemEntry;
		this.playerItemEntry = this.playerEntry.PlayerItemEntry;
	}
	
	void Update () {
		if (this.playerEntry == null) {
			this.playerEntry = PlayerManager.Instance.findPlayerEntry();
			if (this.playerEntry == null) {
				return;
			}
			this.playerItemEntry = this.playerEntry.PlayerItemEntry;
		}
		// The reward item entry is re-read every frame so the reference follows whatever
		// RewardItemEntry the player entry currently holds.
		this.rewardImteEntry = this.playerEntry.RewardItemEntry;
	}
	
	/// <summary>
	/// Zero or negative amounts are ignored. Any positive amount is added to the player's resource
	/// and logged; for example, 2.5 adds 2.5.
	/// </summary>
	private void IncreageSourceOfAssistantsForSecondCallback (float increageValue) {
		if (increageValue <= 0) {
			return;
		}
		this.playerEntry.apiInCreageSourceValue(increageValue);
		AppLogger.getDefault().info("IncreageSourceOfAssistantsForSecondCallback > increageValue : " + increageValue);
	}
	
	private void IncreageSourceOfAssistantsCallback (AssistantEntry assistantEntry) {
		if (assistantEntry == null) {
			return;
		}
	}
	
	private void OnResponseEffectOfItemExtraToolCallback (float increageValue) {
		if (increageValue <= 0) {
			return;
		}
	}
	
	private void onResponseEffectOfItemHatCallback (float increageValue) {
		if (increageValue <= 0) {
			return;
		}
	}
	
	/// <summary>
	/// The basket effect pays out like assistant income, with the same positive-only rule.
	/// </summary>
	private void onResponseEffectOfItemBacketCallback (float increageValue) {
		if (increageValue <= 0) {
			return;
		}
		
		this.playerEntry.apiInCreageSourceValue(increageValue);
		AppLogger.getDefault().info("onResponseEffectOfItemBacketCallback > increageValue : " + increageValue);
	}
	
	private void onResponseForPickWorkingOfMineCallback (MineEntry mineEntry) {
		if (mineEntry == null) {
			return;
		}
	}
	
	private void onResponseForUpgradeWorkingOfMineCallback (MineEntry mineEntry) {
		if (mineEntry == null) {
			return;
		}
	}
	
	private void OnObjectCollectFocusCallback (EventFocusEntry entry) {
		if (entry == null) {
			return;
		}
		
		// Every non-null focus event is logged with its type and sub type.
		AppLogger.getDefault().info("HomeController > OnObjectCollectFocusCallback > entry.FocusType : " + entry.FocusType + " , entry.FocusSubType : " + entry.FocusSubType);
		if ((entry.FocusType == FOCUS_TYPE.MINE) && (entry.FocusSubType == 0)) {
			PlayerManager playerManager = PlayerManager.Instance;
			MineEntry mineEntry = playerManager.findMineEntry();
		} else if ((entry.FocusType == FOCUS_TYPE.BUILDING) && (entry.FocusSubType == 0)) {
		} else if ((entry.FocusType == FOCUS_TYPE.BUILDING) && (entry.FocusSubType == 1)) {
		} else if ((entry.FocusType == FOCUS_TYPE.BUILDING) && (entry.FocusSubType == 2)) {
		} else if ((entry.FocusType == FOCUS_TYPE.BUILDING) && (entry.FocusSubType == 3)) {
		}
	}
	
	private void OnResponsePlayerSourceChangedCallback (PLAYER_SOURCE_ACQUIRE_TARGET playerSouceAcquireTarget, SOURCE_CHANGE_STATE state, float amount) {
		
	}
}
