/*
 * Mining boost button. It stays scaled to zero until the merchant is active, which is checked one
 * second after start and again when the mine reaches the merchant-opening level. A click asks the
 * player entry whether a mining boost may start and, if so, starts it with this hotkey, plays the
 * start sound and animates the press. Progress reports from the reward item bus drive the fill
 * image, shrink the reward item base and start a burst of player picks while the boost runs. The
 * end report restores the base and plays the end sound.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using MiningVillage;
using RewardItem;

public class BoosterMineHotkey : Hotkey {

	[SerializeField]
	private Image mBoosterProgress;
	public Text textBoosterMine;
	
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
		RewardItemBus.onResponseBoosterMining += OnResponseBoosterMiningCallBack;
		EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
	}

	
	private void OnDestroy () {
		RewardItemBus.onResponseBoosterMining -= OnResponseBoosterMiningCallBack;
		EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
	}
	
	/// <summary>
	/// Only OPEN events whose sub trigger is MINE and whose level equals the merchant-opening level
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
			 * Event : Mine Merchant Open
			 */
			if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) &&
				(ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)) {
				EventDoneForOpenOfMerchant();
			}
		}
	}
	
	private void EventDoneForOpenOfMerchant () {
		EnableHotkey();
	}
	
	#endregion
	
	private void OnResponseBoosterMiningCallBack (bool endable, float time, float duration) {
		DisplayProgress(endable, time, duration);
	}

	private void Start () {
		StartCoroutine(CoroutineHotkey());
	}

	/// <summary>
	/// The label is set and the button collapsed at once. EnableHotkey runs only after a one-second
	/// wait, so the button stays hidden at least that long even when the merchant is already
	/// active.
	/// </summary>
	private IEnumerator CoroutineHotkey () {
		this.textBoosterMine.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_BOOSTER_MINE);
		this.HotkeyBaseScale = UnityUtils.ZERO_SCALE;
		
		yield return new WaitForSeconds(1.0F);
		EnableHotkey();
	}
	
	/// <summary>
	/// The button grows only when a merchant exists and is active; otherwise it stays collapsed
	/// until the open event arrives.
	/// </summary>
	private void EnableHotkey () {
		MerchantEntry merchantEntry = PlayerManager.Instance.MerchantEntry;
		if (merchantEntry != null && merchantEntry.Active) {
			StartCoroutine(CoroutineAnimationScaleIncrease(this.mHotkeyBase, 1.0F));
		}
	}
	
	/// <summary>
	/// A report with enable true sets the fill from MathUtils.Percent(time, duration), shrinks the
	/// reward base and starts a new pick burst. A false report clears the fill, restores the base
	/// and plays the end sound. Without a progress image nothing happens, including the sound.
	/// </summary>
	private void DisplayProgress (bool enable, float time, float duration) {
		if (null == this.mBoosterProgress) {
			return;
		}
		
		float fill;
		if (enable) {
			fill = MathUtils.Percent(time, duration);
			StartCoroutine(CoroutineAnimationScaleDecrease(this.mRewardItemBase, 0.2F));
			StartCoroutine(CoroutineBoosterMining());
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
		// The start is refused silently, with no sound or animation, when there is no player entry
		// or a mining boost is not allowed.
		if (playerEntry == null || !playerEntry.apiEnableBoosterUsingMining()) {
			return;
		}
		playerEntry.apiStartBoosterMining(this);
		
		// Play Sound Of Start Of Booster
		SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.BOOSTER_START, null);

		StartCoroutine(CoroutineAnimationPress(this.mHotkeyBase));
	}
	
	/// <summary>
	/// After a short delay the player picks the mine four times, 0.2 seconds apart. The picks land
	/// at about 0.01, 0.21, 0.41 and 0.61 seconds.
	/// </summary>
	private IEnumerator CoroutineBoosterMining () {
		yield return new WaitForSeconds(0.01F);
		MineEntry mineEntry = PlayerManager.Instance.findMineEntry();
		int count = 4;
		for (int i = 0; i < count; i++) {
			mineEntry.apiWorkPickByPlayer();
			yield return new WaitForSeconds(0.2F);
		}
	}
}
