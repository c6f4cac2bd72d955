/*
 * Market shortcut button, hooked to the home panel bus and the event bus between Awake and
 * OnDestroy. Start fills the label and locked text, checks the lock, and grows the button in after
 * a second. It also starts the close arrow's loop and a badge poll. A tap opens the MARKET panel
 * with the camera on the mine, and any other panel shrinks the close button. The badge shows
 * whenever every sub-market's tax fee is full.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class MarketHotkey : Hotkey
{
	public GameObject imgBadge;
	public Text textMarket;

	public bool imgBadgeActive
	{
		set
		{
			if (null != imgBadge)
			{
				imgBadge.SetActive(value);
			}
		}
	}

	private void UIHomeBus_OnShowHomePanel( HOME_PANEL_CONTROLLER showPanel )
	{
		// Only MARKET grows the close button. Every other panel, including HOTKEY from the close
		// tap, shrinks it over 0.2 seconds.
		if( HOME_PANEL_CONTROLLER.MARKET == showPanel )
		{
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ONE_SCALE, 0.2f));
		}
		else
		{
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ZERO_SCALE, 0.2f));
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

		// Rechecks the lock only for an OPEN event with sub-trigger MINE at exactly the market
		// opening level.
		if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
		{
			if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
			{
				EventDoneForOpenOfMarket();
			}
		}
	}

	private void EventDoneForOpenOfMarket()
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
		StartCoroutine(CoroutineCheckFullMarket(imgBadge));
		StartCoroutine (UnityUtils.CoroutineItweenMoveLoop (mHotkeyCloseArrow, HOTKEY_ARROW_MOVE_POSITION, HOTKEY_ARROW_MOVE_DURING));
	}

	// ********************************
	// Coroutine
	// ********************************
	private System.Collections.IEnumerator CoroutineHotkey()
	{
		textMarket.text = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MARKET);
		// The level is appended with no separator; for example, a level of 5 puts 5 right after
		// the condition text.
		HotkeyDisabletextStr = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION) + MiningVillage.ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE;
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
		MarketEntry marketEntry = PlayerManager.Instance.MarketEntry;

		// A null entry or an inactive one keeps the overlay shown.
		if (null != marketEntry && marketEntry.Active)
		{
			HotkeyDisableActive = false;
		}
		else
		{
			HotkeyDisableActive = true;
		}
	}

	// ********************************
	// Coroutine
	// ********************************
	public System.Collections.IEnumerator CoroutineCheckFullMarket(GameObject imgBadge)
	{
		// Waits a second, then reads the market entry once and reuses it. The loop never exits, so
		// the badge is rechecked every second until the object is destroyed and its coroutines
		// end.
		yield return new WaitForSeconds(1f);
		MarketEntry marketEntry = PlayerManager.Instance.MarketEntry;
		while (true)
		{
			imgBadgeActive = marketEntry.apiHasFullTaxFeeAllSubMarket();
			yield return new WaitForSeconds(1f);
		}
	}

	// ********************************
	// Public
	// ********************************
	public void OnClickHotkey()
	{
		UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.MARKET );
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry (FOCUS_TYPE.MINE, 0);
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
		StartCoroutine(CoroutineAnimationPress(mHotkeyBase));
		StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
