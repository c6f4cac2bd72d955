/*
 * Shows one smithy item (icon, name, level, description with effect percentage, and upgrade cost)
 * and runs the upgrade when its button is pressed. ContentType is the key: the bus refresh and the
 * upgrade handler both look up the player's item by that type, so it must be set before either
 * fires. DisplayContent fills every field from one ItemEntry. OnUpgradeBtn asks the smithy whether
 * the item can be upgraded, enhances it by type, then passes the entry it fetched before the
 * upgrade back to DisplayContent.
 */
using UnityEngine;
using UnityEngine.UI;

using MiningVillage;

public class SmithyContent : MonoBehaviour {
	[SerializeField]
	private Text	uiNameText;
	[SerializeField]
	private Text	uiNameBackText;
	[SerializeField]
	private GameObject		uiIconBase;
	[SerializeField]
	private Image			uiIconImage;
	[SerializeField]
	private Image			uiIconEdgeImage;
	[SerializeField]
	private Text	uiLevelText;
	[SerializeField]
	private Text	uiDescText;
	[SerializeField]
	private GameObject	uiUpgradeBtn;
	[SerializeField]
	private Text	uiUpgradeBtnText;
	[SerializeField]
	private Image			uiUpgradeBtnIconImage;

	#region Variable
	private		string		mContentType;
	#endregion

	/// <summary>
	/// Writes the same name into the front and back labels. Each is skipped when not wired in the
	/// inspector, so a layout may use either or both.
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

	public string ContentType {
		get {
			return mContentType;
		}
		set {
			mContentType = value;
		}
	}

	void Awake() {
		Smithy.SmithyBus.refreshDisplayContent += RefreshDisplayContentCallBack;
	}

	void OnDestroy() {
		Smithy.SmithyBus.refreshDisplayContent -= RefreshDisplayContentCallBack;
	}

	private void RefreshDisplayContentCallBack() {
		DisplayContent(PlayerManager.Instance.findPlayerEntry().apiFindPlayerItemByType(ContentType));
	}

	public void DisplayContent(ItemEntry entry) {
		if (entry == null) {
			Debug.Log("SmithyContent DisplayContent null entry");
			return;
		}
		MakeIconImage(entry);
		MakeUpgradeIconImage(entry);
		NameTextStr = MakeNameStr(entry);
		uiLevelText.text = MakeLevelStr(entry);
		uiDescText.text = MakeDescStr(entry);
		uiUpgradeBtnText.text = MakeUpgradeCostStr(entry);
	}

	/// <summary>
	/// The sprite loads only while the image has none, so the first entry shown fixes the icon for
	/// this component's lifetime. The edge shows only for levels above zero.
	/// </summary>
	private void MakeIconImage(ItemEntry entry) {
		if (null == uiIconImage.sprite) {
			string resourcePath = MiningVillage.ConstantProfile.IMG_PROFILE_ITEM + entry.Type;
			uiIconImage.sprite = Resources.Load<Sprite>(resourcePath);
		}

		if (null != uiIconEdgeImage) {
			if (0 < entry.Level) {
				uiIconEdgeImage.enabled = true;
			} else {
				uiIconEdgeImage.enabled = false;
			}
		}
	}

	private void MakeUpgradeIconImage(ItemEntry entry) {
		if (null == uiUpgradeBtnIconImage.sprite) {
			string resourcePath = MiningVillage.ConstantProfile.IMG_PROFILE_ITEM + entry.Type;
			uiUpgradeBtnIconImage.sprite = Resources.Load<Sprite>(resourcePath);
		}
	}

	private string MakeNameStr(ItemEntry entry) {
		// A blank name yields an empty label instead of a language lookup.
		if (StringUtils.isBlank(entry.Name)) {
			return string.Empty;
		}

		string nameStr = LanguageManager.getDefault().GetTextForItem(entry.Name);
		return nameStr;
	}

	private string MakeLevelStr(ItemEntry entry) {
		string levelStr = string.Empty;
		// Level 0 leaves the label empty; level 3 gives the localized level prefix followed by
		// "3".
		if (0 < entry.Level) {
			levelStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.Level.ToString();
		}

		return levelStr;
	}

	/// <summary>
	/// The localized description, then on a new line the effect percentage wrapped in a rich-text
	/// colour tag, so the label must have rich text enabled.
	/// </summary>
	private string MakeDescStr(ItemEntry entry) {
		string descStr = LanguageManager.getDefault().GetTextForItem(entry.Description) + "\n" 
			+ "<color=#0072B7ff>(" + entry.apiGetEffectOfItemPercentage() + "%)</color>";
		return descStr;
	}

	/// <summary>
	/// At max level the localized max label is shown. Otherwise it shows owned/needed, with owned
	/// taken as 0 when the material isn't in the inventory; for example, 3 owned of 5 needed gives
	/// "3/5".
	/// </summary>
	private string MakeUpgradeCostStr(ItemEntry entry) {
		MaterialEntry findItem = PlayerManager.Instance.InventoryEntry.apiFindInventoryMaterialByType(entry.MaterialType);
		int haveCount = 0;
		int needCount = 0;
		string costStr = string.Empty;

		if (entry.apiCheckMaxLevel()) {
			costStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MAX_LEVEL);
		} 
		else if (null != findItem) {
			haveCount = findItem.Count;
			needCount = entry.apiNeedToUpgradeItemCount();
			costStr = haveCount + "/" + needCount;
		}
		else {
			haveCount = 0;
			needCount = entry.apiNeedToUpgradeItemCount();
			costStr = haveCount + "/" + needCount;
		}
		return costStr;
	}

	public void OnUpgradeBtn() {
		// The press animation starts before any check, so it plays even when the upgrade is
		// refused.
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUpgradeBtn.gameObject));

		PlayerManager playerManager = PlayerManager.Instance;
		PlayerEntry playerEntry = playerManager.findPlayerEntry();
		ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(ContentType);

		SmithyEntry smithyEntry = playerManager.SmithyEntry;
		// On refusal only the fail sound plays, and the item and display are left unchanged.
		if (!smithyEntry.apiEnableItemUpgrade(itemEntry)) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
			return;
		}

		smithyEntry.apiEnhanceItemByType(ContentType);
		DisplayContent(itemEntry);

		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiIconBase));
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.SMITHY_UPGRADE);
	}
}
