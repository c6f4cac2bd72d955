/*
 * Shows a reward entry's name and count in two text fields. The entry is assigned from outside
 * through ContentEntry. The view redraws when DisplayContent is called directly, or when the
 * reward bus raises onGetRewardItem; the component subscribes to that event in Awake and drops it
 * in OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardItemContent : MonoBehaviour {
	[SerializeField]
	private Text	mNameText;
	[SerializeField]
	private Text	mCountText;
	
	public RewardItemEntry mContentEntry;

	public RewardItemEntry ContentEntry{ 
		get { return mContentEntry; }
		set { mContentEntry = value; }
	}

	void Awake() {
		RewardItem.RewardItemBus.onGetRewardItem += OnGetRewardItemCallBack;
	}

	void OnDestroy() {
		RewardItem.RewardItemBus.onGetRewardItem -= OnGetRewardItemCallBack;
	}

	private void OnGetRewardItemCallBack() {
		DisplayContent();
	}

	/// <summary>
	/// With no entry assigned yet, this only logs, so a bus event that arrives before ContentEntry
	/// is set leaves both labels as they were.
	/// </summary>
	public void DisplayContent() {
		if (ContentEntry == null) {
			Debug.Log("RewardItemContent DisplayContent null entry");
			return;
		}

		mNameText.text = MakeNameStr(ContentEntry);
		mCountText.text = MakeCountStr(ContentEntry);
	}

	private string MakeNameStr(RewardItemEntry entry) {
		if (entry == null) {
			Debug.Log("RewardItemContent MakeCountStr null entry");
			return null;
		}
		return entry.name;
	}
	
	private string MakeCountStr(RewardItemEntry entry) {
		if (entry == null) {
			Debug.Log("RewardItemContent MakeCountStr null entry");
			return null;
		}
		return entry.count.ToString();
	}
}
