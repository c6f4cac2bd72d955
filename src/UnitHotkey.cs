/*
 * Unit shortcut button, tied to the battle state. Between Awake and OnDestroy it listens to the
 * home panel bus and the event bus. Start sets the label and locked text from the battle opening
 * level, checks the lock, and grows the button in after a second while the close arrow loops. A
 * tap opens the UNIT panel and focuses the camera on the unit focus type.
 */
using System.Collections;
  using System.Collections.Generic;
  using UnityEngine;
using UnityEngine.UI;

public class UnitHotkey : Hotkey
{
	public Text textUnit;

	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		// UNIT grows the close button; every other panel shrinks it over 0.2 seconds.
		if( HOME_PANEL_CONTROLLER.UNIT == showPanel )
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
		// A null event or blank sub-trigger returns before any comparison.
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
			// The unlock event is the MINE sub-trigger at the battle opening level, not a level
			// named for units.
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
			{
				EventDoneForOpenOfBattle();
			}
		}
	}

	private void EventDoneForOpenOfBattle()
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
		textUnit.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_UNIT);
		// The level is appended with no separator, so a level of 6 reads as the condition text
		// then 6.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE;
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
		BattleEntry battleEntry = PlayerManager.Instance.BattleEntry;

		// This button checks GenerateEnemy rather than Active. The overlay hides only when the
		// battle entry exists and that flag is set.
		if (null != battleEntry && battleEntry.GenerateEnemy)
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
		UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.UNIT );
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry (FOCUS_TYPE.UNIT, 0);
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
