/*
 * Smithy shortcut button. Between Awake and OnDestroy it listens to the home panel bus, to grow or
 * shrink its close button. It also listens to the event bus, to recheck its lock when the mine
 * reaches the smithy's opening level. Start sets the label and locked text, checks the lock and
 * grows the button in after a second while the close arrow loops. A tap opens the SMITHY panel
 * with the camera on the mine.
 */
using System.Collections;
  using UnityEngine;
using UnityEngine.UI;

public class SmithyHotkey : Hotkey
{
	public Text textSmithy;

	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		// SMITHY grows the close button and any other panel shrinks it, each over 0.2 seconds.
		if( HOME_PANEL_CONTROLLER.SMITHY == showPanel )
		{
			StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ONE_SCALE, 0.2f));
		}
		else
		{
			StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ZERO_SCALE, 0.2f));
		}
	}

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

		if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
		{
			// Both the MINE sub-trigger and an exact match with the smithy opening level are
			// needed; a blank sub-trigger has already returned above.
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
			{
				EventDoneForOpenOfSmithy();
			}
		}
	}

	private void EventDoneForOpenOfSmithy()
	{
		EnableHotkey();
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
		StartCoroutine(UnityUtils.CoroutineItweenMoveLoop(mHotkeyCloseArrow, HOTKEY_ARROW_MOVE_POSITION, HOTKEY_ARROW_MOVE_DURING));
	}

	// ********************************
	// Coroutine
	// ********************************
	private System.Collections.IEnumerator CoroutineHotkey()
	{
		textSmithy.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_SMITHY);
		// No separator is added, so a level of 2 reads as the condition text then 2.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE;
		// The lock is decided before the button is zeroed and revealed, so the button appears with
		// the right overlay.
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
		SmithyEntry smithyEntry = PlayerManager.Instance.SmithyEntry;

		// Only an existing, Active smithy entry hides the overlay.
		if (null != smithyEntry && smithyEntry.Active)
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
		UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.SMITHY );
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
