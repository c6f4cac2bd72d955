/*
 * Shows the player's mine level, the amount needed to upgrade it and the amount gained per touch
 * in three UI texts, and refreshes them every frame. The mine entry is fetched from PlayerManager
 * in Start, and Update fetches it again each frame until it is found; nothing is drawn before
 * then. The handler on the mine bus is added in Awake and removed in OnDestroy, so the static
 * event keeps no reference to a destroyed view.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MineViewController : MonoBehaviour {

	//---------------------------------------------------------------------------------
	// Inspector
	//---------------------------------------------------------------------------------
	public Text TextLevelOfMine;

	public Text TextIncreageSourceForMineTouch;
	public Text TextNeedToUpgradeSourceCountForMine;

	/// <summary>
	/// Cached mine data; it stays null until PlayerManager can supply it, and every method checks
	/// it before use.
	/// </summary>
	private MineEntry mineEntry;


	//---------------------------------------------------------------------------------
	// Callback
	//---------------------------------------------------------------------------------
	private void Awake() {
		Mine.MineBus.onResponseForUpdateResultOfMine += OnResponseForUpdateResultOfMineCallback;
	}

	private void OnDestroy() {
		Mine.MineBus.onResponseForUpdateResultOfMine -= OnResponseForUpdateResultOfMineCallback;
	}

	//---------------------------------------------------------------------------------
	// Unity
	//---------------------------------------------------------------------------------
	private void Start () {
		// This lookup may return null if player data is not ready yet; Update retries it rather
		// than failing.
		mineEntry = PlayerManager.Instance.findMineEntry ();
	}

	// Update is called once per frame
	void Update () {
		// Lazy retry: each frame tries the lookup once more and skips drawing while the entry is
		// still missing.
		if (null == mineEntry) {
			mineEntry = PlayerManager.Instance.findMineEntry ();
			if (null == mineEntry) {
				return;
			}
		}

		displayPlayerInfo ();
	}

	/**
	 * Refreshes the mine information display
	 */
	void displayPlayerInfo ()
	{
		int level = mineEntry.Level;
		float expNeed = mineEntry.ExpNeed;
		float pickAmount = mineEntry.PickAmount;

		// Adding string.Empty turns the number into text, so a level of 3 shows as "3" and a float
		// such as 12.5 shows as "12.5".
		TextLevelOfMine.text = level + string.Empty;
		TextNeedToUpgradeSourceCountForMine.text = expNeed + string.Empty;
		TextIncreageSourceForMineTouch.text = pickAmount + string.Empty;
	}

	//---------------------------------------------------------------------------------
	// Action Event
	//---------------------------------------------------------------------------------
	public void OnClickUpgradeOfMine() {
		if (null == mineEntry) {
			return;
		}
	}

	//---------------------------------------------------------------------------------
	// Action Callback
	//---------------------------------------------------------------------------------
	private void OnResponseForUpdateResultOfMineCallback(MineEntry mineEntry) {
		// This checks the parameter, which hides the field of the same name, not the cached
		// mineEntry.
		if (null == mineEntry) {
			return;
		}
	}
}
