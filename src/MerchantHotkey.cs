/*
 * Merchant shortcut button, subscribed to the event bus and the home panel bus from Awake to
 * OnDestroy. Start sets the label and locked text, checks the lock, then grows the button in after
 * a one-second wait while the close arrow loops. A tap opens the MERCHANT panel, focuses the
 * camera on the merchant rather than the mine, and grows the close button; showing any other panel
 * shrinks it.
 */
using UnityEngine;
using UnityEngine.UI;

public class MerchantHotkey : Hotkey
{
	public Text textMerchant;

	private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
	{
		if (null == eventEntry)
		{
			return;
		}

		if (StringUtils.isBlank(eventEntry.EventSubTrigger))
		{
			return;
		}

		// Only an OPEN event whose sub-trigger is MINE and whose level equals the merchant opening
		// level reaches the lock check.
		if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
		{
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
			{
				EventDoneForOpenOfMerchant();
			}
		}
	}

	private void EventDoneForOpenOfMerchant()
	{
		EnableHotkey();
	}

	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		// MERCHANT grows the close button; any other value shrinks it, both over 0.2 seconds.
		if( HOME_PANEL_CONTROLLER.MERCHANT == showPanel )
		{
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ONE_SCALE, 0.2f));
		}
		else 
		{
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ZERO_SCALE, 0.2f));
		}
	}

	private void Awake()
	{
		UIHome.UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
		MiningVillage.EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
	}

	private void OnDestroy()
	{
		UIHome.UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
		MiningVillage.EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
	}

	void Start()
	{
		StartCoroutine(CoroutineHotkey());
		StartCoroutine (UnityUtils.CoroutineItweenMoveLoop (mHotkeyCloseArrow, HOTKEY_ARROW_MOVE_POSITION, HOTKEY_ARROW_MOVE_DURING));
	}

	// ********************************
	// Coroutine
	// ********************************
	private System.Collections.IEnumerator CoroutineHotkey()
	{
		textMerchant.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MERCHANT);
		// Appends the merchant opening level straight after the condition text; for example, level
		// 4 yields that text then 4.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE;
		EnableHotkey();
		HotkeyBaseScale = UnityUtils.ZERO_SCALE;
		yield return new WaitForSeconds(1f);
		StartCoroutine(CoroutineAnimationScaleIncrease(mHotkeyBase, 1f));
	}

	// ********************************
	// Private
	// ********************************
	private void EnableHotkey()
	{
		MerchantEntry merchantEntry = PlayerManager.Instance.MerchantEntry;

		// The button unlocks only when the merchant entry exists and is Active; a null entry
		// counts as locked.
		if (null != merchantEntry && merchantEntry.Active)
		{
			HotkeyDisableActive = false;
		}
		else
		{
			HotkeyDisableActive = true;
		}
	}

	// ********************************
	// Public
	// ********************************
	public void OnClickHotkey()
	{
		UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.MERCHANT );
		// This merchant focus differs from the mine focus that the shared close tap returns to.
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry (FOCUS_TYPE.MERCHANT, 0);
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
