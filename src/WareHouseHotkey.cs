/*
 * Drives the warehouse shortcut button on the home screen, using the fields and animation
 * coroutines it inherits from Hotkey. Start sets the label and the locked hint, locks or unlocks
 * the button from the player's warehouse entry, grows the base from zero after one second, polls
 * once a second to toggle a "full" badge, and loops the arrow motion. Two bus events are
 * subscribed in Awake and removed in OnDestroy. One grows or shrinks the close control when a home
 * panel is shown, and the other rechecks the lock when an open event for the mine arrives. A click
 * opens the warehouse panel, focuses the mine, plays a sound and animates.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class WareHouseHotkey : Hotkey {
	public GameObject imgBadge;
	public Text textWareHouse;

	private void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel) {
		// Over 0.2 seconds the close control scales from its current size to one when the
		// warehouse panel is shown, and to zero for any other panel.
		if (HOME_PANEL_CONTROLLER.WAREHOUSE == showPanel) {
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ONE_SCALE, 0.2f));
		} else {
			StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, HotkeyCloseLocalScale, UnityUtils.ZERO_SCALE, 0.2f));
		}
	}

	//---------------------------------------------------------------------------------
	// Callback 
	//---------------------------------------------------------------------------------
	private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry) {
		if (null == eventEntry) {
			return;
		}

		// Events with a blank sub-trigger are dropped before the trigger strings are compared.
		if (StringUtils.isBlank (eventEntry.EventSubTrigger)) {
			return;
		}

		// Enum names are compared as strings. The event must have trigger OPEN, sub-trigger MINE
		// and a level exactly equal to the warehouse's mine-level condition, so events at other
		// levels are ignored.
		if (string.Equals (MiningVillage.EVENT_TRIGGER.OPEN.ToString (), eventEntry.EventTrigger)) {
			if (string.Equals (MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString (), eventEntry.EventSubTrigger) 
				&& MiningVillage.ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel) {
				EventDoneForOpenOfWareHouse ();
			}
		}
	}

	private void EventDoneForOpenOfWareHouse() {
		EnableHotkey ();
	}

	//---------------------------------------------------------------------------------
	// Call back 
	//---------------------------------------------------------------------------------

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

	private void Start() {
		StartCoroutine (CoroutineHotkey());
		StartCoroutine (CoroutineCheckFullWareHouse(imgBadge));
		StartCoroutine (UnityUtils.CoroutineItweenMoveLoop (mHotkeyCloseArrow, HOTKEY_ARROW_MOVE_POSITION, HOTKEY_ARROW_MOVE_DURING));
	}

	private IEnumerator CoroutineHotkey() {
		this.textWareHouse.text = LanguageManager.getDefault ().GetTextForBuild (LanguageBase.KEY_LANGUAGE_BUILD_WAREHOUSE);
		// The locked hint is the localized condition text with the required mine level appended as
		// a number.
		HotkeyDisabletextStr = LanguageManager.getDefault ().GetTextForCommon(LanguageBase.KEY_LANGUAGE_MINE_CONDITION)
			+ MiningVillage.ConstantEventOpenCondition.OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE.ToString ();
		EnableHotkey ();

		// The base starts at zero scale so that, after the one-second wait, the coroutine below
		// grows it into view.
		HotkeyBaseScale = UnityUtils.ZERO_SCALE;

		yield return new WaitForSeconds (1f);

		StartCoroutine (CoroutineAnimationScaleIncrease (mHotkeyBase, 1f));
	}

	private void EnableHotkey(){
		WareHouseEntry wareHouseEntry = PlayerManager.Instance.WareHouseEntry;
		// The disabled overlay is hidden only when the warehouse entry exists and is Active; a
		// missing entry counts as locked.
		if (null != wareHouseEntry && wareHouseEntry.Active) {
			HotkeyDisableActive = false;
		} else {
			HotkeyDisableActive = true;
		}
	}

	public IEnumerator CoroutineCheckFullWareHouse(GameObject imgBadge)
	{
		yield return new WaitForSeconds (1f);

		// The entry is read once, after the first one-second delay, and reused on every pass, so
		// later replacement of PlayerManager.WareHouseEntry is not picked up.
		WareHouseEntry wareHouseEntry = PlayerManager.Instance.WareHouseEntry;

		// This loop checks once per second and only ends when Unity stops the coroutine, for
		// example when this object is destroyed or deactivated.
		while (true) {
			bool hasFull = wareHouseEntry.apiHasFull();
			if (hasFull) {
				imgBadge.SetActive (true);
			} else {
				imgBadge.SetActive (false);
			}

			yield return new WaitForSeconds (1f);

		}
	}

	//---------------------------------------------------------------------------------
	// UI Action
	//---------------------------------------------------------------------------------
	public void OnClickHotkey() {
		UIHome.UIHomeBus.OnShowHomePanel (HOME_PANEL_CONTROLLER.WAREHOUSE);
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry (FOCUS_TYPE.MINE, 0);
		MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource (HOME_SOUND_TYPE.EFFECT_SHOW, null);

		StartCoroutine (CoroutineAnimationPress (mHotkeyBase));
		// The close control grows from zero each time on click, unlike the panel handler, which
		// starts from the current scale.
		StartCoroutine (UnityUtils.CoroutineItweenSpread (mHotkeyClose, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.2f));
	}
}
