/*
 * Keeps a per-creature overlay pinned on screen above its parent object and drives its health bar
 * and bubble texts. Start records the parent transform, hides the overlay base for three seconds
 * and then spreads it to full size, while also starting a tracking pass. A tracking pass
 * repeatedly projects the parent's world position into the canvas for about two seconds, and each
 * focus event or refreshCanvas call starts another pass. Health and bubble updates are pushed in
 * from outside through updateHealthProgress and insertBubbleText.
 */
using System.Collections;
using System.Collections.Generic;
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;

public class UnitObjectCanvas : MonoBehaviour
{
	private GameObject	                mParent		                        = null;
	private GameObject		            mBase			                    = null;
	[SerializeField]
	private GameObject					mCanvas								= null;
	[SerializeField]
	private GameObject		    		mCanvasBase			                = null;
	[SerializeField]
	private GameObject		    		mHealthBase			                = null;
	[SerializeField]
	private Image		    			mHealthProgress			            = null;
	[SerializeField]
	private UnitBubbleTexts				mUnitBubbleTexts													= null;
	//
	private void    ObjectBus_OnObjectFocusing( EventFocusEntry entry )
	{
		// Uses activeSelf, so a parent hidden only through an inactive ancestor still counts as
		// active; an unset parent never starts a pass.
		if ( true == ParentActive )
		{
			this.StartCoroutine( CoroutineUpdateCanvas() );
		}
	}
	//
	public GameObject  Parent
	{
		set
		{
			mParent	                = value;
		}
	}
	//
	public bool  ParentActive
	{
		get
		{
			return null != mParent ? mParent.activeSelf : false;
		}
	}
	//
    public Vector3 CanvasBaseScale
    {
        set
        {
            if ( null != mCanvasBase )
			{
                mCanvasBase.transform.localScale                  = value;
            }
        }
    }
	//
	public bool  HealthBaseActive
	{
		set
		{
			if ( null != mHealthBase )
			{
				mHealthBase.SetActive( value );
			}
		}
	}
	//
	public float	HealthProgressFillAmount
	{
		get
		{
			return null != mHealthProgress ? mHealthProgress.fillAmount : 0F;
		}
		set
		{
			if ( null != mHealthProgress )
			{
				mHealthProgress.fillAmount	                = value;
			}
		}
	}
	//

	// Awake is called when the script instance is being loaded.
    private void Awake()
	{
        ObjectBus.onObjectFocusing              += ObjectBus_OnObjectFocusing;
	}
	// OnDestroy is called when the object become destroyed.
    private void	OnDestroy()
	{
        ObjectBus.onObjectFocusing              -= ObjectBus_OnObjectFocusing;
    }
    // Start is called on the frame when a script is enabled just before any of the Update methods is called the first time.
    private void    Start ()
	{
		// Requires this object to have a parent transform; UpdateCanvasVec reads mBase, so it must
		// be set before the first tracking update.
		mBase			                    = this.gameObject.transform.parent.gameObject;
		//
		this.StartCoroutine( CoroutineScaleCanvasBase() );
		this.StartCoroutine( CoroutineUpdateCanvas() );
	}
	private IEnumerator	CoroutineScaleCanvasBase()
	{
		// Starts at zero scale so nothing shows until the delayed spread below runs.
		CanvasBaseScale				= UnityUtils.ZERO_SCALE;
		yield return new WaitForSeconds( 3F );
		this.StartCoroutine( UnityUtils.CoroutineItweenSpread( mCanvasBase, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 0.1F ) );
	}
	//
	public void     refreshCanvas()
	{
		// Passes are not stopped or merged, so calling this again while a pass runs makes two
		// coroutines move the same overlay.
		this.StartCoroutine(CoroutineUpdateCanvas());
	}
	//
	private IEnumerator	CoroutineUpdateCanvas()
	{
        yield return new WaitForSeconds(0.05F);
		float	tStartTime	                = Time.time;
		// With a 0.02 s wait per step, a two-second window gives at most about 100 position
		// updates; after that the overlay stays where it was last placed.
		while( (true) && (  tStartTime + 2F > Time.time ) )
		{
			yield return new WaitForSeconds(0.02F);
			UpdateCanvasVec();
		}
	}
	//
	private void    UpdateCanvasVec()
	{
		var	tPositionOfScreen               = Camera.main.WorldToScreenPoint( mBase.transform.position + ConstantObjectCanvas.CANVAS_BASE_POSITION_OF_UNIT );
		// A negative z means the point is behind the camera. Negating the whole vector also
		// mirrors x and y, so (100, 200, -5) becomes (-100, -200, 5).
		if ( tPositionOfScreen.z < 0F )
		{
			tPositionOfScreen               *= -1;
		}
		// update position
		Vector2	tVectorRectPoint	        = Vector2.zero;
		// With a null camera the screen point is mapped as for a screen-space overlay canvas,
		// giving a local point inside mCanvas's rectangle.
		RectTransformUtility.ScreenPointToLocalPointInRectangle( mCanvas.GetComponent<RectTransform>(), tPositionOfScreen, null, out tVectorRectPoint );
		mCanvasBase.transform.localPosition	= tVectorRectPoint;
	}
	//
	public void		insertBubbleText( SOURCE_CHANGE_STATE state, float amount )
	{
		// Without a bubble-text component, value changes are dropped silently.
		if ( null == mUnitBubbleTexts )
		{
			return;
		}
		mUnitBubbleTexts.insertBubbleText( state, amount );
	}
	//
	public void		updateHealthProgress( UnitEntry unitEntry )
	{
		// A missing unit hides the bar and clears it to empty.
		if ( null == unitEntry )
		{
			HealthProgressFillAmount			= 0F;
			HealthBaseActive		= false;
			return;
		}
		//
		float	tHealthLevelAmount				= unitEntry.apiGetHealthPercent();
		// Only a positive percent shows the bar; for example 0.4 fills it to 0.4 and shows it,
		// while 0 or below empties and hides it.
		if ( 0F < tHealthLevelAmount )
		{
			HealthProgressFillAmount			= tHealthLevelAmount;
			HealthBaseActive		= true;
		}
		else
		{
			HealthProgressFillAmount			= 0F;
			HealthBaseActive		= false;
		}
	}
}
