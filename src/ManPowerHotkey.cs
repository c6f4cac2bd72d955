/*
 * Man-power shortcut button. It listens to the home panel bus and the event bus from Awake until
 * OnDestroy, so its hooks cover its whole life. Start fills the label and locked text, checks the
 * lock, and grows the button in after a second while the close arrow moves in a loop. A tap opens
 * the MAN_POWER panel with the camera on the mine, and any other panel shrinks the close button
 * again.
 */
using System.Collections;
  using UnityEngine;
using UnityEngine.UI;

public class ManPowerHotkey : Hotkey
{
	public Text textManPower;

	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		// Every panel change comes here, including this button's own tap. Only MAN_POWER grows the
		// close button; any other value shrinks it, each over 0.2 seconds.
		if( HOME_PANEL_CONTROLLER.MAN_POWER == showPanel )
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

		// Only an OPEN event with sub-trigger MINE at exactly the man-power opening level rechecks
		// the lock; other levels or triggers change nothing.
		if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
		{
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
			{
				EventDoneForOpenOfManPower();
			}
		}
	}

	private void EventDoneForOpenOfManPower()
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
		textManPower.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MAN_POWER);
		// The level is appended with no separator, so a level of 3 turns the condition text into
		// that text followed directly by 3.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE;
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
		ManPowerEntry manPowerEntry = PlayerManager.Instance.ManPowerEntry;

		// The overlay hides only for an existing, Active entry; a missing entry stays locked.
		if (null != manPowerEntry && manPowerEntry.Active)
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
		UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MAN_POWER);
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
		MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}

	public void OnClickDisable()
	{
	}
}
