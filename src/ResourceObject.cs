/*
 * Controls one resource pickup. Three seconds after InitModel it is launched toward Collect with its trail
 * on. A payout runs once, 0.1 s after it hits an object tagged BuildingSafe or one second after
 * launch, whichever comes first. The payout depends on BonusType and posts a bubble notification.
 * Afterwards the trail is turned off, the object is moved to a resting spot and deactivated. Collect
 * must be set within the first three seconds after InitModel.
 */
using System.Collections;
using UnityEngine;
using Bubble;
using UIHome;
using MiningVillage;

public class ResourceObject : MonoBehaviour{
    private Rigidbody mRigidbody;
    private TrailRenderer mTrailRenderer;
    private GameObject mCollect;
    private RESOURCE_BONUS_TYPE mBonusType;
    private bool mResourceAdded;

    private PlayerManager mPlayerManager;

    /// <summary>
    /// The local position, relative to the parent, that the object returns to after paying out.
    /// </summary>
    private readonly Vector3 RESOURCE_POSITION_DEFAULT = new Vector3( 0, -3, 0 );

    /// <summary>
    /// Before Start finds the components, reading this gives zero and writing it is ignored;
    /// TrailRendererEnable behaves the same way.
    /// </summary>
    public Vector3 RigidbodyVelocity {
        get {           
            if( null != mRigidbody) {               
                return mRigidbody.velocity;                
            }           
            return new Vector3( 0f, 0f, 0f );           
        }        
        set {            
			if( null != mRigidbody) {   
                mRigidbody.velocity = value;                
            }            
        }
    }

    public bool TrailRendererEnable {
        get {
            if( null != mTrailRenderer) {
                return mTrailRenderer.enabled;                
            }
            return false;
        }        
        set {            
			if( null != mTrailRenderer) {                
				mTrailRenderer.enabled = value;                
			}            
        }
    }

    public GameObject Collect { get => mCollect; set => mCollect = value; }
    public RESOURCE_BONUS_TYPE BonusType { get => mBonusType; set => mBonusType = value; }
    
    void Start(){
        
        mPlayerManager = PlayerManager.Instance;

        mTrailRenderer = gameObject.GetComponent<TrailRenderer>();

        mRigidbody = gameObject.GetComponent<Rigidbody>();
    }


    private void OnCollisionEnter( Collision collision ){
        
        // Tags are compared as plain strings, so only an exact "BuildingSafe" match counts.
        if( System.String.Equals(collision.transform.tag, "BuildingSafe") == true ) {
            StartCoroutine( CoroutineAddResource( 0.1f ));
        }
    }

    public void InitModel(){

        mResourceAdded = false;
        StartCoroutine( CoroutineFire() );

    }

    IEnumerator CoroutineFire() {

        // default off
        TrailRendererEnable = false;

        // The trail stays off while the object waits, so no streak is drawn before launch.
        yield return new WaitForSeconds( 3f );

        Fire( mCollect.transform.position );

        /// on 
        TrailRendererEnable = true;

        StartCoroutine( CoroutineAddResource(1f) );
    }

    void Fire( Vector3 target ){
 
        /// constant 80
        Vector3 v1 = UnityUtils.FireOperVelocity(this.gameObject.transform.position, target, 80);

        // The computed velocity replaces the current one rather than adding to it.
        RigidbodyVelocity = v1;
    }

    IEnumerator CoroutineAddResource(float dealy) {
        yield return new WaitForSeconds( dealy );

        if( mResourceAdded ) {
            yield break;
        }
        mResourceAdded = true;

        // ZIRCON reports the mine's bonus amount. DIAMOND raises the jewelry count by the level-up
        // amount and reports the count that is returned. Any other type pays nothing but still
        // resets and hides the object.
        switch(mBonusType){
            case RESOURCE_BONUS_TYPE.ZIRCON:

                float sourceChangeValue = mPlayerManager.findMineEntry().apiGetBonusSource();
                            
                BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.ZIRCON, SOURCE_CHANGE_STATE.INCREAGE, sourceChangeValue);
            break;
            
            case RESOURCE_BONUS_TYPE.DIAMOND:

                int jewelryCount = PlayerManager.Instance.findPlayerEntry().apiIncreageJewelryCount( ConstantJewelry.INCREAGE_COUNT_AT_MINE_LEVELUP);

                BubbleBus.OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE.JEWELRY, SOURCE_CHANGE_STATE.INCREAGE, jewelryCount);
            break;
        }

        TrailRendererEnable = false;

        yield return new WaitForSeconds( 0.01f );
        
        // The trail is already off here, so the jump back leaves no streak.
        gameObject.transform.localPosition = RESOURCE_POSITION_DEFAULT; 

        /// wait the bubble is openning
        yield return new WaitForSeconds( 1f );

        // Deactivating the GameObject also stops every coroutine still running on it.
        gameObject.SetActive(false);
    }    
}
