/*
 * Reacts to event-bus notices about opening the mine. A pre-open request whose trigger is OPEN and
 * sub-trigger is MINE, at the mine's opening level, moves the camera focus to the mine and hides
 * the home panel. A matching done notice focuses the mine, highlights it, shows the mine panel and
 * updates the MINE mission. A done notice at the battle-opening level instead updates only the
 * UNIT mission. The handlers are attached in Awake and detached in OnDestroy.
 */
using System.Collections;
using UnityEngine;
using MiningVillage;
using UIHome;


public class MineObjects : MonoBehaviour{
    
    /// <summary>
    /// Both strings must be non-blank and the level must equal the mine's opening level. Any other
    /// level is left alone, so other buildings listening on the same bus can take MINE requests at
    /// their own levels.
    /// </summary>
    void EventBus_OnRequestEventPreForOpen( string trigger, string subTrigger, int level ){

        if( StringUtils.isBlank( trigger ) == true ){
            return;
        }

        if( StringUtils.isBlank( subTrigger ) == true ){
            return;
        }

        if( System.String.Equals( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), trigger ) == true ){

            if( System.String.Equals( MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger ) == true && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == level ){
                StartCoroutine( CoroutineEventPreForOpenOfMine() );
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

        // EventTrigger is not blank-checked; String.Equals returns false for null, so a null
        // trigger simply matches nothing.
        if( System.String.Equals( MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger ) == true ){

            // The two branches share trigger and sub-trigger and differ only by level, and the
            // mine branch is tested first.
            if( System.String.Equals( MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger ) == true && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel ){
                EventDoneForOpenOfMineAtMine();
               
                MiningVillage.MissionBus.OnResponseForUpdateResultOfMission( MiningVillage.MISSION_TYPE.MINE );

            } else
            if( System.String.Equals( MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger ) == true && MiningVillage.ConstantEventOpenCondition.OPEN_BATTLE_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel ){
                EventDoneForOpenOfMineAtBattle();
            }
        }
    }
    
    private void Awake(){
        EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
    }

    private void OnDestroy(){
        // The events are reached through their types, so without detaching here a destroyed object
        // would still be called.
        EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
    }
    
    IEnumerator CoroutineEventPreForOpenOfMine(){

        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry( FOCUS_TYPE.MINE, 0 );

       UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.HIDE );      

        // The coroutine ends after this short wait; no step follows it.
        yield return new WaitForSeconds( 0.1f );
        
    }
    
    private void CompleteEventPreForOpenOfMine(){

    }
    
    private void EventDoneForOpenOfMineAtMine(){

        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry( FOCUS_TYPE.MINE, 0 );

        MiningVillage.EventBus.OnRequestEventForHighlight( MiningVillage.HIGHLIGHT_TYPE.MINE );
        
        UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.MINE );
        
    }

    private void EventDoneForOpenOfMineAtBattle( ){

        MiningVillage.MissionBus.OnResponseForUpdateResultOfMission( MiningVillage.MISSION_TYPE.UNIT );

    }
}
