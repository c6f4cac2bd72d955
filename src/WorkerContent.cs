/*
 * Drives one worker card: the card is bound to a worker type through ContentType and redraws
 * itself from a WorkerEntry whenever one of three bus events concerns that type. DisplayContent is
 * the single redraw path. It fills the icon, name, output and cost texts, then shows or hides
 * sections depending on whether the worker has been opened and whether it can be opened now. The
 * two upgrade buttons ask the ManPowerEntry whether an upgrade is allowed, apply it and redraw
 * from the entry it returns. The active button enables the worker and requests the open-worker
 * event for this type.
 */
using UnityEngine;
using UnityEngine.UI;
using MiningVillage;

public class WorkerContent : MonoBehaviour {
	
	[SerializeField]
	private Text uiNameText;
	
	[SerializeField]
	private Text uiNameBackText;
	
	[SerializeField]
	private GameObject uiIconBase;
	
	[SerializeField]
	private Image uiIconImage;
	
	[SerializeField]
	private Image uiIconEdgeImage;
	
	[SerializeField]
	private Text uiDescText;
	
	[SerializeField]
	private GameObject uiZirconBase;
	
	[SerializeField]
	private Text uiZirconLevelText;
	
	[SerializeField]
	private Text uiZirconDescText;
	
	[SerializeField]
	private GameObject uiZirconUpgradeBtn;
	
	[SerializeField]
	private Text uiZirconUpgradeBtnText;
	
	[SerializeField]
	private GameObject uiPickaxeBase;
	
	[SerializeField]
	private Image uiPickaxeIcon;
	
	[SerializeField]
	private Text uiPickaxeLevelText;
	
	[SerializeField]
	private Text uiPickaxeDescText;
	
	[SerializeField]
	private GameObject uiPickaxeUpgradeBtn;
	
	[SerializeField]
	private Text uiPickaxeUpgradeBtnText;
	
	[SerializeField]
	private GameObject uiFocusBtn;
	
	[SerializeField]
	private GameObject uiActiveBtn;
	
	[SerializeField]
	private Text uiActiveText;
	
	
	/// <summary>
	/// Worker type this card shows; every lookup, upgrade and event filter keys on it, so it must
	/// be set before events arrive or buttons are pressed.
	/// </summary>
	private string mContentType;
	/// <summary>
	/// Worker type this card depends on, used only so that its opening also redraws this card.
	/// </summary>
	private string mOpenConditionContentType;
	/// <summary>
	/// Tool level whose sprite is currently loaded; MakePickaxeImage skips reloading while the
	/// level matches. Because it starts at 0, a worker at tool level 0 keeps the sprite the prefab
	/// already holds.
	/// </summary>
	private int mDisplayPickaxeLevelCache;
	
	private PlayerManager mPlayerManager;
	private PickaxeEntry mPickaxeEntry;
	private Coroutine mActiveLoopCoroutine;
	

	#region Encapsulation

	/// <summary>
	/// Write-only; the same name goes to the front and back texts, and either may be left
	/// unassigned in the inspector.
	/// </summary>
	public string NameTextStr {
		set {
			if (null != this.uiNameText) {
				this.uiNameText.text = value;
			}
			if (null != this.uiNameBackText) {
				this.uiNameBackText.text = value;
			}
		}
	}
	
	public string ContentType {
		get {
			return this.mContentType;
		}
		set {
			this.mContentType = value;
		}
	}
	
	public string OpenConditionContentType {
		get {
			return this.mOpenConditionContentType;
		}
		set {
			this.mOpenConditionContentType = value;
		}
	}
	
	public int DisplayPickaxeLevelCache {
		get {
			return this.mDisplayPickaxeLevelCache;
		}
		set {
			this.mDisplayPickaxeLevelCache = value;
		}
	}
	#endregion
	
	#region EventBus
	
	/// <summary>
	/// Handlers are added here and removed in OnDestroy, so the static buses hold no handler for a
	/// destroyed card.
	/// </summary>
	private void Awake () {
		EventBus.onRequestEventDoneForOpenWorkerDelegate += onRequestEventDoneForOpenWorkerDelegateCallBack;
		Worker.WorkerBus.refreshDisplayContent += RefreshDisplayContentCallBack;
		Worker.WorkerBus.onResponseForUpdateResultOfWorker += WorkerBus_OnResponseForUpdateResultOfWorker;
	}
	
	private void OnDestroy () {
		EventBus.onRequestEventDoneForOpenWorkerDelegate -= onRequestEventDoneForOpenWorkerDelegateCallBack;
		Worker.WorkerBus.refreshDisplayContent -= RefreshDisplayContentCallBack;
		Worker.WorkerBus.onResponseForUpdateResultOfWorker -= WorkerBus_OnResponseForUpdateResultOfWorker;
	}
	
	/// <summary>
	/// Redraws when either this card's worker or its prerequisite worker opens. The entry is
	/// re-fetched by ContentType because the event may carry the prerequisite. Example: if
	/// OpenConditionContentType is A and A opens, the event carries A's entry, and the card looks
	/// up its own type before drawing.
	/// </summary>
	private void onRequestEventDoneForOpenWorkerDelegateCallBack (WorkerEntry workerEntry) {
		if (workerEntry == null) {
			return;
		}
		if (string.Equals(this.ContentType, workerEntry.WorkerType) ||
			string.Equals(this.OpenConditionContentType, workerEntry.WorkerType)) {
			WorkerEntry displayEntry = PlayerManager.Instance.ManPowerEntry.apiFindWorkerByType(this.ContentType);
			DisplayContent(displayEntry);
		}
	}
	
	/// <summary>
	/// Update results already carry this card's own entry, so it is drawn directly when the type
	/// matches.
	/// </summary>
	private void WorkerBus_OnResponseForUpdateResultOfWorker (WorkerEntry workerEntry) {
		if (workerEntry == null) {
			return;
		}
		if (string.Equals(this.ContentType, workerEntry.WorkerType)) {
			DisplayContent(workerEntry);
		}
	}
	
	/// <summary>
	/// A broadcast refresh makes every card redraw from the player's current worker data.
	/// </summary>
	private void RefreshDisplayContentCallBack () {
		DisplayContent(PlayerManager.Instance.apiFindWorkerByType(this.ContentType));
	}
	
	#endregion
	private void Start () {
		this.mPlayerManager = PlayerManager.Instance;
	}

	/// <summary>
	/// The manager and pickaxe entry are fetched on first use because an event can call
	/// DisplayContent before Start has assigned mPlayerManager.
	/// </summary>
	private AssistantEntry GetAssistantEntry(int level) {
		if (this.mPlayerManager == null) {
			this.mPlayerManager = PlayerManager.Instance;
		}
		if (this.mPickaxeEntry == null) {
			this.mPickaxeEntry = this.mPlayerManager.PickaxeEntry;
		}
		return this.mPickaxeEntry.apiGetAssistantEntryByLevel(level);
	}
	
	/// <summary>
	/// All texts are filled before the Decision methods set visibility, so a section that becomes
	/// visible already holds current values. A null entry is logged and leaves the card unchanged.
	/// </summary>
	public void DisplayContent (WorkerEntry entry) {
		if (entry == null) {
			Debug.Log("WorkerContent DisplayContent null entry");
			return;
		}
		
		MakeIconImage(entry);
		MakePickaxeImage(entry);
		NameTextStr = MakeNameStr(entry);
		uiDescText.text = MakeDescStr(entry);
		uiZirconLevelText.text = MakeZirconLevelStr(entry);
		uiZirconDescText.text = MakeZirconDescStr(entry);
		uiZirconUpgradeBtnText.text = MakeZirconUpgradeBtnStr(entry);
		uiPickaxeLevelText.text = MakePickaxeLevelStr(entry);
		uiPickaxeDescText.text = MakePickaxeDescStr(entry);
		uiPickaxeUpgradeBtnText.text = MakePickaxeUpgradeBtnStr(entry);
		uiActiveText.text = MakeActiveBtnStr(entry);
		
		DecisionDesc(entry);
		DecisionZirconUpgrade(entry);
		DecisionPickaxeUpgrade(entry);
		DecisionFocus(entry);
		DecisionActive(entry);
	}
	
	private void MakeIconImage (WorkerEntry entry) {
		// The portrait is loaded only while the image has no sprite, so later redraws keep the
		// first one loaded.
		if (null == this.uiIconImage.sprite) {
			string path = ConstantProfile.IMG_PROFILE_WORKER_PATH + entry.Profile;
			this.uiIconImage.sprite = Resources.Load<Sprite>(path);
		}
		if (null != this.uiIconEdgeImage) {
			if (entry.HasOpend) {
				this.uiIconEdgeImage.enabled = true;
			} else {
				this.uiIconEdgeImage.enabled = false;
			}
		}
	}
	
	private void MakePickaxeImage (WorkerEntry entry) {
		if (null == this.uiPickaxeIcon) {
			return;
		}
		int level = entry.ToolLevel;
		// Reloads only when the tool level has changed since the last load. Example: drawing level
		// 3 twice loads once; an upgrade to 4 loads the level-4 assistant profile and caches 4.
		if (this.DisplayPickaxeLevelCache == level) {
			return;
		}
		AssistantEntry assistantEntry = GetAssistantEntry (level);
		
		string path = ConstantProfile.IMG_PROFILE_ASSISTANT + assistantEntry.Profile;
		this.uiPickaxeIcon.sprite = Resources.Load<Sprite>(path);
		
		DisplayPickaxeLevelCache = level;
	}
	
	private string MakeNameStr (WorkerEntry entry) {
		string text = LanguageManager.getDefault().GetTextForWorker(entry.Name);
		return text;
	}

	/// <summary>
	/// Locked-card hint. It is empty for opened workers and when the prerequisite worker is missing
	/// or not yet opened. Otherwise it names the prerequisite, followed by the required
	/// WORKER_LEVEL_FOR_OPEN_WORKER in parentheses on a second line.
	/// </summary>
	private string MakeDescStr (WorkerEntry entry) {
		string text = string.Empty;
		if (entry.HasOpend) {
			return text;
		}
		
		WorkerEntry previousWorkerEntry = PlayerManager.Instance.apiFindWorkerByType(entry.OpenConditionWorkerType);
		if (previousWorkerEntry == null) {
			return text;
		}
		if (previousWorkerEntry.HasOpend) {
			text = LanguageManager.getDefault().GetTextForWorker(previousWorkerEntry.Name) + " " +
				LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_WORKER_PREVIOUS_NOT_ENOUGH_LEVEL_DESCRIPTION) + "\n(" +
				LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER.ToString() + ")";
		} 
		
		return text;
	}
	
	private string MakeZirconLevelStr (WorkerEntry entry) {
		string text = string.Empty;
		// Level labels stay blank for workers not yet opened, which matches the hidden upgrade
		// sections.
		if (entry.HasOpend) {
			text = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.Level.ToString();
		} else {
			text = string.Empty;
		}
		return text;
	}
	
	private string MakeZirconDescStr (WorkerEntry entry) {
		// Shows the base amount, then the amount including item effects in parentheses, both in
		// the "N1" format.
		string text = GameUtils.transResourceToString(entry.Amount, "N1") + "(" + GameUtils.transResourceToString(entry.apiGetAmountByItemEffect(), "N1") + ")";
		return text;
	}
	
	private string MakeZirconUpgradeBtnStr (WorkerEntry entry) {
		string text = GameUtils.transResourceToString(entry.costNeed, "N1");
		return text;
	}

	private string MakePickaxeLevelStr (WorkerEntry entry) {
		string text = string.Empty;
		if (entry.HasOpend) {
			text = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + entry.ToolLevel.ToString();
		} else {
			text = string.Empty;
		}
		return text;
	}

	private string MakePickaxeDescStr (WorkerEntry entry) {
		// Same layout as the zircon text, using the tool amount and the pick amount including item
		// effects.
		string text = GameUtils.transResourceToString(entry.ToolAmount, "N1") + "(" + GameUtils.transResourceToString(entry.apiGetPickByItemEffect(), "N1") + ")";
		return text;
	}
	
	private string MakePickaxeUpgradeBtnStr (WorkerEntry entry) {
		string text = GameUtils.transResourceToString(entry.toolCostNeed, "N1");
		return text;
	}

	private string MakeActiveBtnStr (WorkerEntry entry) {
		string text = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_ACTIVE);
		return text;
	}

	/// <summary>
	/// The hint shows only for a locked worker that cannot be opened yet; once
	/// apiCheckPossibleOpenOfWorker allows opening, the active button takes its place.
	/// </summary>
	private void DecisionDesc (WorkerEntry entry) {
		if (entry.HasOpend) {
			this.uiDescText.gameObject.SetActive(false);
		} else {
			if (PlayerManager.Instance.apiCheckPossibleOpenOfWorker(entry)) {
				this.uiDescText.gameObject.SetActive(false);
			} else {
				this.uiDescText.gameObject.SetActive(true);
			}
		}
	}	
	
	/// <summary>
	/// The zircon upgrade section is visible only for opened workers.
	/// </summary>
	private void DecisionZirconUpgrade (WorkerEntry entry) {
		if (entry.HasOpend) {
			this.uiZirconBase.SetActive(true);
		} else {
			this.uiZirconBase.SetActive(false);
		}
	}

	/// <summary>
	/// The tool upgrade section follows the same opened-only rule.
	/// </summary>
	private void DecisionPickaxeUpgrade (WorkerEntry entry) {
		if (entry.HasOpend) {
			this.uiPickaxeBase.SetActive(true);
		} else {
			this.uiPickaxeBase.SetActive(false);
		}
	}
	
	/// <summary>
	/// Focusing the view is offered only for opened workers.
	/// </summary>
	private void DecisionFocus (WorkerEntry entry) {
		if (entry.HasOpend) {
			this.uiFocusBtn.SetActive(true);
		} else {
			this.uiFocusBtn.SetActive(false);
		}
	}
	
	/// <summary>
	/// While the worker can be opened, the active button shows with a looping spread animation.
	/// Otherwise its tween is stopped along with hiding it.
	/// </summary>
	private void DecisionActive (WorkerEntry entry) {
		if (this.mActiveLoopCoroutine != null) {
			StopCoroutine(this.mActiveLoopCoroutine);
			this.mActiveLoopCoroutine = null;
		}
		if (PlayerManager.Instance.apiCheckPossibleOpenOfWorker(entry)) {
			this.uiActiveBtn.SetActive(true);
			this.mActiveLoopCoroutine = StartCoroutine(UnityUtils.CoroutineItweenSpreadLoop(this.uiActiveBtn, 1.0F));
		} else {
			this.uiActiveBtn.SetActive(false);
			UnityUtils.ItweenStop(this.uiActiveBtn);
		}
	}
	
	public void OnZirconUpgradeBtn () {
		// The press animation starts before the check, so it plays even when the upgrade is
		// refused. A refusal plays the fail sound, highlights the mine and returns without
		// changing data.
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiZirconUpgradeBtn, 0.05F));
		PlayerManager playerManager = PlayerManager.Instance;
		ManPowerEntry manpowerEntry = playerManager.ManPowerEntry;
		if (!manpowerEntry.apiEnableUpgradeWorkerByType(this.ContentType)) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL, null);
			EventBus.OnRequestEventForHighlight(HIGHLIGHT_TYPE.MINE);
			return;
		}
		
		// The upgraded entry is redrawn before the icon and zircon panels animate and the upgrade
		// sound plays.
		WorkerEntry entry = manpowerEntry.apiUpgradeWorkerByType(ContentType);
		DisplayContent(entry);
		
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiIconBase, 0.05F));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiZirconBase, 0.05F));

		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WORKER_UPGRADE, null);
	}

	public void OnPickaxeUpgradeBtn () {
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiPickaxeUpgradeBtn, 0.05F));
		PlayerManager playerManager = PlayerManager.Instance;
		ManPowerEntry manpowerEntry = playerManager.ManPowerEntry;
		// Same flow as the zircon upgrade but for the tool level. A refusal only plays the fail
		// sound, with no mine highlight. The redraw reloads the tool sprite because the level
		// changed.
		if (!manpowerEntry.apiEnableUpgradeWorkerAtToolByType(this.ContentType)) {
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL, null);
			return;
		}
		
		WorkerEntry entry = manpowerEntry.apiUpgradeWorkerAtToolByType(ContentType);
		DisplayContent(entry);
		
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiIconBase, 0.05F));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiPickaxeBase, 0.05F));
		
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WORKER_UPGRADE, null);
	}
	
	public void OnClickFocusBtn () {
		// A worker of ContentType must exist, since entry is used without a null check.
		WorkerEntry entry = PlayerManager.Instance.apiFindWorkerByType(this.ContentType);
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.WORKER, entry.Id);
	}
	
	/// <summary>
	/// Enables the worker, requests the open-worker event with the WORKER trigger and this type,
	/// then updates WORKER missions. This method does not redraw the card itself.
	/// </summary>
	public void OnClickActive () {
		PlayerManager.Instance.ManPowerEntry.apiChangeEnableWorkerByType(this.ContentType);
		EventBus.OnRequestEventForOpenWorkerDelegate(MiningVillage.EVENT_TRIGGER.WORKER.ToString(), this.ContentType);
		MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.WORKER);
	}
}
