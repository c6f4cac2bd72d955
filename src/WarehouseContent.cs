/*
 * Shows the warehouse: level, stored resource against capacity, a fill bar and percentage on the
 * collect button, and the upgrade cost. It also handles the collect and upgrade buttons. Three
 * warehouse bus events each trigger a full redraw; two pass the entry they carry, and one reads
 * the player's current warehouse entry. DisplayContent rewrites every label from one
 * WareHouseEntry and, through MakeCollectBtnStr, also sets the progress image's fill. Both button
 * handlers act on PlayerManager's warehouse entry and then redraw from it.
 */
using UnityEngine;
using UnityEngine.UI;

using MiningVillage;
using WareHouse;

public class WarehouseContent : MonoBehaviour {
	[SerializeField]
	private Text	uiNameText;
	[SerializeField]
	private Text	uiNameBackText;
	[SerializeField]
	private Text	uiLevelText;
	
	[SerializeField]
	private GameObject	uiZircon;
	[SerializeField]
	private Image			uiZirconIconImage;

	[SerializeField]
	private Text	uiHoldTitleText;
	[SerializeField]
	private Text	uiHoldValueText;
	[SerializeField]
	private Text	uiMaxTitleText;
	[SerializeField]
	private Text	uiMaxValueText;
	
	[SerializeField]
	private GameObject	uiCollectBtn;
	[SerializeField]
	private Image			uiCollectProgImage;
	[SerializeField]
	private Text	uiCollectBtnText;

	[SerializeField]
	private Text	uiUpgradeDescText;
	[SerializeField]
	private GameObject	uiUpgradeBtn;
	[SerializeField]
	private Text	uiUpgradeBtnText;

	private void onResponseForIncreageResourceCallback(WareHouseEntry wareHouseEntry) {
		DisplayContent(wareHouseEntry);
	}

	private void RefreshDisplayContentCallBack() {
		DisplayContent(PlayerManager.Instance.WareHouseEntry);
	}

	private void WareHouseBus_OnResponseForUpgradeWareHouse(WareHouseEntry wareHouseEntry) {
		DisplayContent(wareHouseEntry);
	}
	
	/// <summary>
	/// Writes the name into the front and back labels, skipping either one when it isn't wired.
	/// </summary>
	public string NameTextStr {
		set {
			if (null != uiNameText) {
				uiNameText.text = value;
			}
			if (null != uiNameBackText) {
				uiNameBackText.text = value;
			}
		}
	}

	void Awake() {
		WareHouseBus.onResponseForIncreageResource += onResponseForIncreageResourceCallback;
		WareHouseBus.refreshDisplayContent += RefreshDisplayContentCallBack;
		WareHouseBus.onResponseForUpgradeWareHouse += WareHouseBus_OnResponseForUpgradeWareHouse;
	}

	void OnDestroy() {
		WareHouseBus.onResponseForIncreageResource -= onResponseForIncreageResourceCallback;
		WareHouseBus.refreshDisplayContent -= RefreshDisplayContentCallBack;
		WareHouseBus.onResponseForUpgradeWareHouse -= WareHouseBus_OnResponseForUpgradeWareHouse;
	}

	/// <summary>
	/// A null entry is reported through AppLogger as an error, and nothing is redrawn.
	/// </summary>
	public void DisplayContent(WareHouseEntry entry) {
		if (entry == null) {
			AppLogger.getDefault().error("WarehouseContent DisplayContent null entry");
			return;
		}

		NameTextStr = MakeNameStr(entry);
		uiLevelText.text = MakeLevelStr(entry);
		uiHoldTitleText.text = MakeHoldTitleStr(entry);
		uiHoldValueText.text = MakeHoldValueStr(entry);
		uiMaxTitleText.text = MakeMaxTitleStr(entry);
		uiMaxValueText.text = MakeMaxValueStr(entry);
		uiCollectBtnText.text = MakeCollectBtnStr(entry);
		uiUpgradeDescText.text = MakeUpgradeDescStr(entry);
		uiUpgradeBtnText.text = MakeUpgradeBtnStr(entry);
	}

	/// <summary>
	/// The name is the fixed localized warehouse label; the entry is not consulted.
	/// </summary>
	private string MakeNameStr(WareHouseEntry entry) {
		string nameStr = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_WAREHOUSE);
		return nameStr;
	}

	private string MakeLevelStr(WareHouseEntry entry) {
		string levelStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.Level;
		return levelStr;
	}

	private string MakeHoldTitleStr(WareHouseEntry entry) {
		string holdTitle = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_COLLECT);
		return holdTitle;
	}

	private string MakeHoldValueStr(WareHouseEntry entry) {
		// Held and maximum values, and the upgrade cost, are all formatted with "N2".
		string holdNumber = GameUtils.transResourceToString(entry.StackedResource, "N2");
		return holdNumber;
	}

	private string MakeMaxTitleStr(WareHouseEntry entry) {
		string maxTitle = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MAX);
		return maxTitle;
	}

	private string MakeMaxValueStr(WareHouseEntry entry) {
		string maxNumber = GameUtils.transResourceToString(entry.apiGetLimitedSpace(), "N2");
		return maxNumber;
	}

	/// <summary>
	/// Two helpers over the same stored and limit values produce the results: Percent sets the
	/// bar's fill, and Percentage becomes the text. The fill changes only when DisplayContent runs,
	/// and Unity clamps fillAmount to the range 0 to 1.
	/// </summary>
	private string MakeCollectBtnStr(WareHouseEntry entry) {
		string btnStr = string.Empty;
		float progress = MathUtils.Percent(entry.StackedResource, entry.apiGetLimitedSpace());
		uiCollectProgImage.fillAmount = progress;

		btnStr = ((float)MathUtils.Percentage(entry.StackedResource, entry.apiGetLimitedSpace())).ToString() + "%";
		return btnStr;
	}

	private string MakeUpgradeDescStr(WareHouseEntry entry) {
		string descStr = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_WAREHOUSE_UPGRADE_DESC);
		return descStr;
	}

	private string MakeUpgradeBtnStr(WareHouseEntry entry) {
		string btnStr = string.Empty;

		btnStr = GameUtils.transResourceToString(entry.apiGetUpgradeCost(), "N2");
		return btnStr;
	}

	public void OnCollectBtn() {
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiCollectBtn));

		PlayerManager playerManager = PlayerManager.Instance;
		WareHouseEntry wareHouseEntry = playerManager.WareHouseEntry;

		// Collecting from an empty warehouse plays the fail sound and changes nothing.
		if (!wareHouseEntry.apiNotEmpty()) {
			SoundBus.OnPlaySoundIncludeAudioSource( HOME_SOUND_TYPE.EFFECT_FAIL);
			return;
		}

		// The redraw must come after this call so that the hold value, bar and percentage show the
		// warehouse as it is after collection.
		float resourceValue = wareHouseEntry.apiGetStackedResourceAndClear();

		DisplayContent(wareHouseEntry);

		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WAREHOUSE_COLLECT);
	}

	public void OnUpgradeBtn() {
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUpgradeBtn));

		WareHouseEntry wareHouseEntry = PlayerManager.Instance.WareHouseEntry;
		// A refused upgrade plays the fail sound and asks the event bus to highlight the mine.
		if (!wareHouseEntry.apiEnableUpgradeWareHouse()) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
			EventBus.OnRequestEventForHighlight(HIGHLIGHT_TYPE.MINE);
			return;
		}

		// The upgrade is applied to the entry before the redraw, so the level and cost labels show
		// the new state.
		wareHouseEntry.apiUpgradeWareHouse();

		DisplayContent(wareHouseEntry);

		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiZircon));
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WAREHOUSE_UPGRADE);
	}
}
