/*
 * Handles the smithy building's unlock and display. When a pick-level update reaches exactly the
 * smithy's opening level, it activates the smithy entry and requests a pre-open event. This same
 * object answers that request: it plays dialog music, focuses and shakes the camera, hides the
 * home panel and moves the building into place, then requests the open event when the move
 * completes. A matching done notice restores background music, shows the smithy panel and grants a
 * reward item. At startup it checks whether the smithy event level was already reached and slides
 * the building in if the entry is active.
 */
using UnityEngine;
using System.Collections;
using UIHome;
using MiningVillage;


public class BuildObjectSmithy : MonoBehaviour {
    
    [SerializeField]
    private GameObject mObjectActive;

    [SerializeField]
    private GameObject mObjectSpread;

    [SerializeField]
    private GameObject mFocusObject;

    private PlayerManager mPlayerManager;
    
    private BUILD_TYPE mObjectType = BUILD_TYPE.BUILD_SMITHY;

	/// <summary>
	/// Only an exact match of the pick level starts the event, so a level that jumps past the
	/// threshold does not trigger this path.
	/// </summary>
	private void MineBus_OnResponseForUpdateResultOfPick( MineEntry mineEntry ){
		
        if( mineEntry == null ) {
            return;
        }

        // check Condition for active at first from Event
        if( MiningVillage.ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE == mineEntry.PickLevel ) {

            // The request uses the MINE sub-trigger, not SMITHY. It is told apart from the mine's
            // own open events only by level, which is why every MINE handler also compares levels.
            PlayerManager.Instance.SmithyEntry.apiActive();

            // start event
            MiningVillage.EventBus.OnRequestEventPreForOpen( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), mineEntry.PickLevel );
        }
	}

    
    void EventBus_OnRequestEventPreForOpen( string trigger, string subTrigger, int level ){

        if( StringUtils.isBlank( trigger ) == true ){
            return;
        }

        if( StringUtils.isBlank( subTrigger ) == true ){
            return;
        }

        if( System.String.Equals( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), trigger ) == true ){

            if( System.String.Equals( MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger ) == true && MiningVillage.ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE == level ){
                StartCoroutine( CoroutineEventPreForOpenOfSmithy() );
            }
        }
    }

    void EventBus_OnRequestEventDoneForOpen( EventEntry eventEntry ){
    
        if( eventEntry == null ){
            return;
        }

        if( StringUtils.isBlank( eventEntry.EventSubTrigger ) == true ){
            return;
        }

        if( System.String.Equals( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger ) == true ){
            
            if( System.String.Equals( MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger ) == true && MiningVillage.ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel ){
                EventDoneForOpenOfSmithy();
            }
        }
    }

    void ObjectBus_OnObjectCollectFocus( EventFocusEntry entry ){
        if( entry == null ) {
            return;
        }     

        // Only sub-type 0 is answered, and the focus point is mFocusObject rather than this
        // object.
        if( FOCUS_TYPE.SMITHY == entry.FocusType && entry.FocusSubType == 0 ) {

          entry.FocusTransform = mFocusObject.transform;
        }
    }

    void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel){

        switch(showPanel){
            case HOME_PANEL_CONTROLLER.SMITHY:

                // The spread plays every time the smithy panel is shown, not only during the
                // event.
                StartCoroutine( UnityUtils.CoroutineItweenSpread( mObjectSpread, 0.05f ) );

            break;
        }
    }

    IEnumerator CoroutineEventPreForOpenOfSmithy(){

        MiningVillage.SoundBus.OnPlayMusic( HOME_MUSIC_TYPE.HOME_DIALOG );

        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry( FOCUS_TYPE.SMITHY, 0 );

        UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.HIDE );        
        MiningVillage.ObjectBus.OnObjectShakeCam();

        // The building starts moving one second after the shake request.
        yield return new WaitForSeconds( 1f );

        // The completion callback is passed by name as a string, so the private method below must
        // keep that exact name. The move here uses the first-time duration.
        StartCoroutine( UnityUtils.CoroutineItweenMoveIncludeComplete( mObjectActive, Vector3.zero, gameObject, "CompleteEventPreForOpenOfSmithy", ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST )  );

    }
    
    private void CompleteEventPreForOpenOfSmithy(){

        // This continues the chain with the same trigger, sub-trigger and smithy level that the
        // pre-open step matched.
        MiningVillage.EventBus.OnRequestEventForOpen( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), ConstantEventOpenCondition.OPEN_SMITHY_CONDITION_LEVEL_OF_MINE );

    }
    
    private void EventDoneForOpenOfSmithy(){

        MiningVillage.SoundBus.OnPlayMusic( HOME_MUSIC_TYPE.HOME_BACKGROUND );
        UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.SMITHY );

        // find new item
        PlayerEntry player = PlayerManager.Instance.findPlayerEntry();
        // The reward is granted after the panel switch. The player entry is used without a null
        // check.
        player.apiIncreagePlayerRewardItemAfterEvent();
    }

    private void Awake() {
		Mine.MineBus.onResponseForUpdateResultOfPick += MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectCollectFocus += ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
    }

    private void OnDestroy() {
        Mine.MineBus.onResponseForUpdateResultOfPick -= MineBus_OnResponseForUpdateResultOfPick;
        EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectCollectFocus -= ObjectBus_OnObjectCollectFocus;
        UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
    }

    void Start() {

        mPlayerManager = PlayerManager.Instance;

        // This startup slide uses the normal duration, not the first-time duration of the event.
        StartCoroutine( CoroutineActive( ConstantObject.OBJECT_ACTIVE_DUATION ) );
	}

    IEnumerator CoroutineActive( float activeDuration ){

       // The flow is: wait one second, run the event check, wait another second, then slide the
       // building in if the entry is active by then. It runs once per Start.
       yield return new WaitForSeconds( 1f );
        
        // Check Event
        CheckingEventOfActive();

        yield return new WaitForSeconds( 1f );

        // Active
        SmithyEntry smithyEntry = mPlayerManager.SmithyEntry;
            
        if( smithyEntry != null && smithyEntry.Active == true ){
            StartCoroutine( UnityUtils.CoroutineItweenMove( mObjectActive, Vector3.zero, activeDuration ) );
        }
    }

    void CheckingEventOfActive(){

        // The lookup uses the SMITHY sub-trigger, unlike the requests above, which use MINE.
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenEntryByOpenSubTrigger( MiningVillage.EVENT_SUB_TRIGGER.SMITHY.ToString() );
    
        if(eventEntry == null) {
            return;
        }

        // event is already open ?
        int eventLevel = eventEntry.EventLevel;

        // at current situation
        int pickLevel = mPlayerManager.findMineEntry().PickLevel;

        // For example, event level 5 with pick level 7 activates the smithy, while pick level 4
        // leaves it unchanged.
        if(eventLevel <= pickLevel ) {
            mPlayerManager.SmithyEntry.apiActive();
        }
    }
}
