/*
 * Shows an allied unit's icon and name, plus separate health and attack panels with level, current
 * value, item bonus and upgrade cost, and handles the two upgrade buttons. The unit is identified
 * by UnitUuid. The bus refresh looks it up among ally units in the battle entry, while the button
 * handlers redraw from the entry their upgrade call returns. Start caches the player manager and
 * starts a colour tween that drives the upgrade-button highlight. Both stat panels and level texts
 * stay hidden or blank until the unit is marked opened.
 */
using UnityEngine;
using UnityEngine.UI;

using MiningVillage;
using Unit;

public class UnitContent : MonoBehaviour {
	[SerializeField]
	private Text	uiNameText;
	[SerializeField]
	private Text	uiNameBackText;

	[SerializeField]
	private GameObject	uiIconBase;
	[SerializeField]
	private Image			uiIconImage;
	[SerializeField]
	private Image			uiIconEdgeImage;
	
	[SerializeField]
	private GameObject	uiUnitHealthBase;
	[SerializeField]
	private Text	uiUnitHealthLevelText;
	[SerializeField]
	private Text	uiUnitHealthDescText;
	[SerializeField]
	private GameObject	uiUnitHealthUpgradeBtn;
	[SerializeField]
	private Text	uiUnitHealthUpgradeBtnText;
	[SerializeField]
	private Image mUpgradeBtnHighlightImage;

	[SerializeField]
	private GameObject	uiUnitAttackBase;
	[SerializeField]
	private Text	uiUnitAttackLevelText;
	[SerializeField]
	private Text	uiUnitAttackDescText;
	[SerializeField]
	private GameObject	uiUnitAttackUpgradeBtn;
	[SerializeField]
	private Text	uiUnitAttackUpgradeBtnText;

	/// <summary>
	/// Key for every battle-entry lookup and upgrade call; it is set from outside through UnitUuid.
	/// </summary>
	private		string		mUnitUuid;

	/// <summary>
	/// Only assigned in Start, so the refresh callback and both button handlers depend on Start
	/// having already run.
	/// </summary>
	private PlayerManager mPlayerManager = null;
	
	private void UnitBus_RefreshDisplayOfUnit() {
		DisplayContent(mPlayerManager.BattleEntry.apiFindUnitEntryByUnitUuid(UNIT_IDENTIFY_TYPE.ALLY, mUnitUuid));
	}  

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

	/// <summary>
	/// Toggles the highlight by activating its GameObject; this does nothing when no image is
	/// wired.
	/// </summary>
	public bool UpgradeBtnHighlightImageActive {
		set {
			if (null != mUpgradeBtnHighlightImage) {
				mUpgradeBtnHighlightImage.gameObject.SetActive(value);
			}
		}
	}

	public Color UpgradeBtnHighlightImageColor {
			set {
				if (null != mUpgradeBtnHighlightImage) {
					mUpgradeBtnHighlightImage.color = value;
				}
			}
		}

	public string UnitUuid {
		get { return mUnitUuid; }
		set { mUnitUuid = value; }
	}

	void Awake() {
		Unit.UnitBus.refreshDisplayOfUnit += UnitBus_RefreshDisplayOfUnit;
	}

	void OnDestroy() {
		Unit.UnitBus.refreshDisplayOfUnit -= UnitBus_RefreshDisplayOfUnit;
	}

	/// <summary>
	/// The tween names UpdateHighlightColor by string to receive each interpolated colour, and the
	/// highlight then starts hidden until DisplayContent decides on it.
	/// </summary>
	void Start () {
		mPlayerManager = PlayerManager.Instance;

		//highlight
		StartCoroutine(UnityUtils.CoroutainItweenColor(gameObject, 
		                                               ConstantHighlight.CONTENT_HIGHLIGHT_FROM_COLOR, 
		                                               ConstantHighlight.CONTENT_HIGHLIGHT_TO_COLOR, 
		                                               "UpdateHighlightColor", 
		                                               ConstantHighlight.CONTENT_HIGHLIGHT_DURING)
		               );
		//default
		UpgradeBtnHighlightImageActive = false;
	}

	/// <summary>
	/// Has no direct caller in this class; it is reached only by name from the tween in Start, so
	/// renaming it silently breaks the highlight animation.
	/// </summary>
	private void UpdateHighlightColor(Color newColor) {
		UpgradeBtnHighlightImageColor = newColor;
	}

	/// <summary>
	/// Fills the texts first, then sets panel visibility, then decides the highlight. All three
	/// steps read only the given entry plus the player manager's battle and event data.
	/// </summary>
	public void DisplayContent(UnitEntry entry) {
		if (entry == null) {
			Debug.Log("WorkerContent DisplayContent null entry");
			return;
		}

		MakeIconImage(entry);
		NameTextStr = MakeNameStr(entry);
		uiUnitHealthLevelText.text = MakeUnitHealthLevelStr(entry);
		uiUnitHealthDescText.text = MakeUnitHealthDescStr(entry);
		uiUnitHealthUpgradeBtnText.text = MakeUnitHealthUpgradeBtnStr(entry);

		uiUnitAttackLevelText.text = MakeUnitAttackLevelStr(entry);
		uiUnitAttackDescText.text = MakeUnitAttackDescStr(entry);
		uiUnitAttackUpgradeBtnText.text = MakeUnitAttackUpgradeBtnStr(entry);

		DecisionUnitHealthUpgrade(entry);
		DecisionUnitAttackUpgrade(entry);

		DecisionUnitHighlight(entry);
	}

	/// <summary>
	/// The sprite loads only while the image has none, keyed by the unit's profile. The edge is
	/// shown only for opened units.
	/// </summary>
	private void MakeIconImage(UnitEntry entry) {
		if (null == uiIconImage.sprite) {
			string resourcePath = ConstantUnit.IMAGE_PATH + entry.profile;
			uiIconImage.sprite = Resources.Load<Sprite>(resourcePath);
		}

		if (null != uiIconEdgeImage) {
			if (entry.hasOpend) {
				uiIconEdgeImage.enabled = true;
			} else {
				uiIconEdgeImage.enabled = false;
			}
		}
	}

	private string MakeNameStr(UnitEntry entry) {
		string nameStr = LanguageManager.getDefault().GetTextForUnit(entry.name);
		return nameStr;
	}

	private string MakeUnitHealthLevelStr(UnitEntry entry) {
		string levelStr = string.Empty;
		if (entry.hasOpend) {
			levelStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.healthLevel.ToString();
		} else {
			levelStr = string.Empty;
		}
		
		return levelStr;
	}

	/// <summary>
	/// The full value followed by the item-effect bonus in parentheses, both formatted by
	/// transResourceToString.
	/// </summary>
	private string MakeUnitHealthDescStr(UnitEntry entry) {
		string descStr = GameUtils.transResourceToString(entry.apiHealthMax()) 
			+ "(" + GameUtils.transResourceToString(entry.apiGetHealthByItemEffect()) + ")";
		return descStr;
	}

	private string MakeUnitHealthUpgradeBtnStr(UnitEntry entry) {
		string btnStr = GameUtils.transResourceToString(entry.apiHealthCost());
		return btnStr;
	}

	private string MakeUnitAttackLevelStr(UnitEntry entry) {
		string levelStr = string.Empty;
		if (entry.hasOpend) {
			levelStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.attackLevel.ToString();
		}
		return levelStr;
	}

	private string MakeUnitAttackDescStr(UnitEntry entry) {
		string descStr = GameUtils.transResourceToString(entry.apiAttackMax()) 
			+ "(" + GameUtils.transResourceToString(entry.apiGetAttackByItemEffect()) + ")";
		return descStr;
	}

	private string MakeUnitAttackUpgradeBtnStr(UnitEntry entry) {
		string btnStr = GameUtils.transResourceToString(entry.apiAttackCost());
		return btnStr;
	}

	private void DecisionUnitHealthUpgrade(UnitEntry entry) {
		if (entry.hasOpend) {
			uiUnitHealthBase.SetActive(true);
		} else {
			uiUnitHealthBase.SetActive(false);
		}
	}
	
	private void DecisionUnitAttackUpgrade(UnitEntry entry) {
		if (entry.hasOpend) {
			uiUnitAttackBase.SetActive(true);
		} else {
			uiUnitAttackBase.SetActive(false);
		}
	}

	/// <summary>
	/// The highlight shows only when apiCheckGenerateAllyBattle passes and a next-level story event
	/// is found for the KIEL trigger. The event is looked up by the unit's health level, even
	/// though the result covers the whole content.
	/// </summary>
	private void DecisionUnitHighlight(UnitEntry entry) {
		BattleEntry battleEntry = PlayerManager.Instance.BattleEntry;
		ListEventEntry listEventStoryEntry = PlayerManager.Instance.ListEventEntry;

		EventEntry findEventEntry = listEventStoryEntry.findEventOpenEntryByStorySubTriggerAtNextLevel(MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), entry.healthLevel);
		bool hasMonster = battleEntry.apiCheckGenerateAllyBattle();
		if (hasMonster && null != findEventEntry) {
			UpgradeBtnHighlightImageActive = true;
		} else {
			UpgradeBtnHighlightImageActive = false;
		}
	}

	/// <summary>
	/// A refused health upgrade also asks the event bus to highlight the mine; a refused attack
	/// upgrade only plays the fail sound.
	/// </summary>
	public void OnUnitHealthUpgradeBtn() {
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUnitHealthUpgradeBtn));

		BattleEntry battleEntry = mPlayerManager.BattleEntry;
		if (!battleEntry.apiEnableUpgradeUnitHealth(mUnitUuid)) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
			EventBus.OnRequestEventForHighlight(HIGHLIGHT_TYPE.MINE);
			return;
		}

		// The redraw uses the entry the upgrade returns instead of looking the unit up again.
		UnitEntry unitEntry = battleEntry.apiUpgradeUnitHealth(mUnitUuid);
		DisplayContent(unitEntry);

		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiIconBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUnitHealthBase));
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WORKER_UPGRADE);
	}

	public void OnUnitAttackUpgradeBtn() {
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUnitAttackUpgradeBtn));

		BattleEntry battleEntry = mPlayerManager.BattleEntry;
		if (!battleEntry.apiEnableUpgradeUnitAttack(mUnitUuid)) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
			return;
		}

		UnitEntry unitEntry = battleEntry.apiUpgradeUnitAttack(mUnitUuid);
		DisplayContent(unitEntry);

		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiIconBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(uiUnitAttackBase));
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WORKER_UPGRADE);
	}
}
