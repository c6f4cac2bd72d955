/*
 * Holds references to an object's base, canvas, canvas base, collect button and its progress
 * image, and wraps them in properties for showing, hiding and scaling them. Every setter does
 * nothing if its reference is unassigned. The getters fall back to zero scale, false or null
 * instead. The readonly vectors give the normal, squashed (0.9) and spread (1.1) scales for click
 * feedback, plus an offset two units up for a bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectCanvas : MonoBehaviour {
	//---------------------------------------------------------------------------------
	// Inspector
	//---------------------------------------------------------------------------------
	public GameObject mBase;
	public GameObject mCanvas;

	public GameObject mCanvasBase;

	public GameObject mCollectBtn;
	public Image mCollectBtnProgress;

	// Display property
	public readonly Vector3 CLICK_SCALE_DEFAULT = new Vector3 (1.0f, 1.0f, 1.0f);
	public readonly Vector3 CLICK_SCALE_SQUASHED = new Vector3 (0.9f, 0.9f, 0.9f);
	public readonly Vector3 CLICK_SCALE_SPREAD = new Vector3 (1.1f, 1.1f, 1.1f);
	public readonly Vector3 CLICK_BAR_POSITION = Vector3.up * 2.0f;

	//---------------------------------------------------------------------------------
	// Property
	//---------------------------------------------------------------------------------
	public bool CanvasBaseActive{
		// Write-only: callers can show or hide the canvas base but cannot read its state through
		// this property.
		set{
			if (null != mCanvasBase) {
				mCanvasBase.SetActive (value);
			}
		}
	}

	public Vector3 CanvasBaseScale {
		set{
			if (null != mCanvasBase) {
				mCanvasBase.transform.localScale = value;
			}
		}
	}

	public GameObject CollectBtn {
		get{ return mCollectBtn; }
		set{ mCollectBtn = value; }
	}

	public Vector3 CollectBtnLocalScale {
		get{ 
			if (null != mCollectBtn) {
				return mCollectBtn.transform.localScale;
			}

			// With no button assigned this returns zero, so callers cannot tell a missing button
			// from one scaled to nothing.
			return Vector3.zero;
		}

		set{ 
			if (null != mCollectBtn) {
				mCollectBtn.transform.localScale = value;
			}			
		}
	}

	public bool CollectBtnActive{
		get{ 
			if (null != mCollectBtn) {
				return mCollectBtn.activeSelf;
			}

			return false;
		}

		set{
			if (null != mCollectBtn) {
				mCollectBtn.SetActive (value);
			}
		}
	}

	public GameObject CollectBtnProgressGameObject{
		get{ 
			if (null != mCollectBtnProgress) {
				return mCollectBtnProgress.gameObject;
			}

			return null;
		}
	}
	public bool CollectBtnProgressActive{
		get{ 
			// Reads through CollectBtnProgressGameObject, so a missing progress Image reports
			// false, and setting the value is ignored.
			if (null != CollectBtnProgressGameObject) {
				return CollectBtnProgressGameObject.activeSelf;
			}

			return false;
		}

		set{
			if (null != CollectBtnProgressGameObject) {
				CollectBtnProgressGameObject.SetActive (value);
			}
		}
	}
}
