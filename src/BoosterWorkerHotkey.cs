/*
 * Worker boost button, built like the mining boost button but gated on an active ManPowerEntry and
 * on the mine reaching the manpower-opening level. A click starts a worker boost through the
 * player entry. Progress reports only update the fill and the reward item base; unlike the mining
 * boost, they start no pick burst.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using MiningVillage;
using RewardItem;

public class BoosterWorkerHotkey : Hotkey {

	[SerializeField]
	private Image mBoosterProgress;
	
	public Text textBoosterWorker;
	
	public GameObject mRewardItemBase;
	/// <summary>
	/// Reads as zero and ignores writes when no reward item base is assigned.
	/// </summary>
	public Vector3 RewardItemBaseScale {
		get {
			if (null == this.mRewardItemBase) {
				return Vector3.zero;
			}
			return this.mRewardItemBase.transform.localScale;
		}
		set {
			if (null == this.mRewardItemBase) {
				return;
			}
			this.mRewardItemBase.transform.localScale = value;
		}
	}

	#region EventBus
	private void Awake () {
		RewardItemBus.onResponseBoosterWorker += OnResponseBoosterWorkerCallBack;
		EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
	}

	
	private void OnDestroy () {
		RewardItemBus.onResponseBoosterWorker -= OnResponseBoosterWorkerCallBack;
		EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
	}
	#endregion
	
	#region EventBus
	/// <summary>
	/// Only OPEN events whose sub trigger is MINE and whose level equals the manpower-opening level
	/// enable the button; blank sub triggers are dropped first.
	/// </summary>
	private void EventBus_OnRequestEventDoneForOpen (EventEntry eventEntry) {
		if (eventEntry == null) {
			return;
		}
		if (StringUtils.isBlank(eventEntry.EventSubTrigger)) {
			return;
		}
		
		if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger)) {
			/**
			 * Event : Mine Manpower Open
			 */
			if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) &&
				(ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)) {
				EventDoneForOpenOfManPower();
			}
		}
	}
	
	private void EventDoneForOpenOfManPower () {
		EnableHotkey();
	}
	
	#endregion
	
	private void OnResponseBoosterWorkerCallBack (bool endable, float time, float duration) {
		DisplayProgress(endable, time, duration);
	}

	private void Start () {
		StartCoroutine(CoroutineHotkey());
	}

	/// <summary>
	/// The button is collapsed at once and checked again only after one second, so it stays hidden
	/// at least that long.
	/// </summary>
	private IEnumerator CoroutineHotkey () {
		this.textBoosterWorker.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_BOOSTER_WORKER);
		this.HotkeyBaseScale = UnityUtils.ZERO_SCALE;
		
		yield return new WaitForSeconds(1.0F);
		EnableHotkey();
	}
	
	/// <summary>
	/// The button grows only when a ManPowerEntry exists and is active.
	/// </summary>
	private void EnableHotkey () {
		ManPowerEntry manPowerEntry = PlayerManager.Instance.ManPowerEntry;
		if (manPowerEntry != null && manPowerEntry.Active) {
			StartCoroutine(CoroutineAnimationScaleIncrease(this.mHotkeyBase, 1.0F));
		}
	}
	
	/// <summary>
	/// A report with enable true sets the fill and shrinks the reward base. A false report clears
	/// the fill, restores the base and plays the end sound. Without a progress image the whole
	/// report, including the sound, is skipped.
	/// </summary>
	private void DisplayProgress (bool enable, float time, float duration) {
		if (null == this.mBoosterProgress) {
			return;
		}
		
		float fill;
		if (enable) {
			fill = MathUtils.Percent(time, duration);
			StartCoroutine(CoroutineAnimationScaleDecrease(this.mRewardItemBase, 0.2F));
		} else {
			fill = 0.0F;
			StartCoroutine(CoroutineAnimationScaleIncrease(this.mRewardItemBase, 0.2F));
			
			// Play Sound Of End Of Booster
			SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.BOOSTER_END, null);
		}
		this.mBoosterProgress.fillAmount = fill;
	}
	
	public void OnClickHotkey () {
		PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
		// The start is refused silently when there is no player entry or a worker boost is not
		// allowed.
		if (playerEntry == null || !playerEntry.apiEnableBoosterUsingWorker()) {
			return;
		}
		playerEntry.apiStartBoosterWorker(this);
		
		// Play Sound Of Start Of Booster
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.BOOSTER_START, null);

		StartCoroutine(CoroutineAnimationPress(this.mHotkeyBase));
	}
}
