/*
 * Mine shortcut button, subscribed to the home panel bus and the event bus between Awake and
 * OnDestroy. Start sets the label and locked text, checks the lock, then grows the button in after
 * one second while the close arrow loops. Its lock follows the entry returned by findMineEntry.
 * Its unlock event uses the mine's own opening level rather than a mine-level condition for
 * another building. A tap opens the MINE panel with the camera on the mine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class MineHotkey : Hotkey
{
	public Text textMine;

	// ********************************
	// HOME_PANEL_CONTROLLER의 PanelController에 따라 핫키의 버튼에 커졌다 작아졌다. 할 수 있는 애니메이션을 spread로 적용해준다.
	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		if( HOME_PANEL_CONTROLLER.MINE == showPanel )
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
		// Null events and blank sub-triggers return early, before any string comparison.
		if (null == eventEntry)
		{
			return;
		}

		if (StringUtils.isBlank(eventEntry.EventSubTrigger))
		{
			return;
		}

		// Only an OPEN event with sub-trigger MINE at exactly the mine opening level rechecks the
		// lock; others are ignored.
		if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
		{
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
			{
				EventDoneForOpenOfMine();
			}
		}
	}

	private void EventDoneForOpenOfMine()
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
		textMine.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MINE);
		// The opening level is appended with no separator; for example, a level of 1 gives that
		// text followed by 1.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING;
		HotkeyBaseScale = UnityUtils.ZERO_SCALE;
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
		MineEntry mineEntry = PlayerManager.Instance.findMineEntry();

		// A null result from findMineEntry, or an inactive entry, keeps the overlay on.
		if (null != mineEntry && mineEntry.Active)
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
		UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.MINE );
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
