/*
 * Grows in from zero scale over a second; a tap passes this hotkey to the scene loader.
 */
using UnityEngine;

public class LoaderHotkey : Hotkey
{
	void Start()
	{
		HotkeyBaseScale = UnityUtils.ZERO_SCALE;
		StartCoroutine(CoroutineAnimationScaleIncrease(mHotkeyBase, 1f));
	}

	public void OnClickHotkey()
	{
		SceneLoaderManager.Instance.loadScene(this);
	}
}
