/*
 * Base for the home-screen shortcut buttons. It keeps a button's Inspector-set parts behind
 * null-guarded properties, which subclasses use to scale the base, read the close button's scale,
 * toggle the locked overlay and set its text. The close tap and the scale coroutines are shared by
 * every button. Each coroutine stops any iTween work on its target, waits 0.01 seconds, then
 * starts one linear ScaleTo.
 */
using UnityEngine;
using UnityEngine.UI;

public class Hotkey : MonoBehaviour
{

	/// <summary>
	/// Every subclass passes this to its close arrow's move loop: 20 units straight down.
	/// </summary>
	public static readonly Vector3 HOTKEY_ARROW_MOVE_POSITION = Vector3.down * 20f;

	public static readonly float HOTKEY_ARROW_MOVE_DURING = 1f;

	public GameObject mHotkeyBase;
	public GameObject mHotkeyClose;
	public GameObject mHotkeyCloseArrow;
	public GameObject mHotkeyDisable;
	public Text mHotkeyDisableText;

	public Vector3 HotkeyBaseScale
	{
		get
		{
			// A missing base reads as zero scale, and writes to it are dropped, so an unassigned
			// field never throws here.
			if (null == mHotkeyBase)
			{
				return Vector3.zero;
			}
			return mHotkeyBase.transform.localScale;
		}
		set
		{

			if (null == mHotkeyBase)
			{
				return ;
			}

			mHotkeyBase.transform.localScale = value;
		}
	}

	public Vector3 HotkeyCloseLocalScale
	{
		get
		{
			if (null != mHotkeyClose)
			{
				return mHotkeyClose.transform.localScale;
			}
			return Vector3.zero;
		}
	}

	public bool HotkeyDisableActive
	{
		set
		{
			if (null != mHotkeyDisable)
			{
				mHotkeyDisable.SetActive(value);
			}
		}
	}

	public string HotkeyDisabletextStr
	{
		set
		{
			if (null != mHotkeyDisableText)
			{
				mHotkeyDisableText.text = value;
			}
		}
	}

    // 핫키 닫기 버튼을 누르면 핫키 판넬을 끄고 FocusingEntry에게 FocusingEntry 메서드를 호출한다.(광산으로 돌아감.)
    public void OnClickHotkeyClose()
    {
        // Broadcasting HOTKEY sends each sibling button's panel handler down its shrink branch,
        // because none of them compares equal to HOTKEY.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);

        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HOTKEY);

        StartCoroutine(UnityUtils.CoroutineItweenSpread(mHotkeyClose, UnityUtils.SPREAD_SCALE, UnityUtils.ZERO_SCALE, 0.05f));

        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_HIDE);
    }

	// ********************************
	// Coroutine
	// ********************************
	public System.Collections.IEnumerator CoroutineAnimationScaleDecrease(GameObject gameObject, float duration)
	{
		// Stopping first keeps an older tween on the same object from running against the new one.
		iTween.Stop(gameObject);
		yield return new WaitForSeconds(0.01f);
		iTween.ScaleTo(gameObject, iTween.Hash("scale", UnityUtils.ZERO_SCALE, "easetype", iTween.EaseType.linear, "time", duration));
	}

	public System.Collections.IEnumerator CoroutineAnimationScaleIncrease(GameObject gameObject, float duration)
	{
		iTween.Stop(gameObject);
		yield return new WaitForSeconds(0.01f);
		iTween.ScaleTo(gameObject, iTween.Hash("scale", UnityUtils.ONE_SCALE, "easetype", iTween.EaseType.linear, "time", duration));
	}

	public System.Collections.IEnumerator CoroutineAnimationPress(GameObject gameObject)
	{
		// Snapping to SPREAD_SCALE before easing back to ONE_SCALE in 0.05 seconds makes the tap
		// read as a pop.
		gameObject.transform.localScale = UnityUtils.SPREAD_SCALE;
		iTween.Stop(gameObject);
		yield return new WaitForSeconds(0.01f);
		iTween.ScaleTo(gameObject, iTween.Hash("scale", UnityUtils.ONE_SCALE, "easetype", iTween.EaseType.linear, "time", 0.05f));
	}
}
