/*
 * Turns creature health updates into story events and applies their effects. When a health result
 * matches a story event for the unit's story name and health level, it raises a pre-story request
 * and hides the home panel. It also handles that same request itself: for the KIEL story it grows
 * the story ally or produces a child, depending on the level, and then requests the story event.
 * When the story event is done, unit missions are refreshed and the unit home panel is shown.
 */
using System;
using MiningVillage;
using UnityEngine;
using Unit;
using UIHome;

public class UnitObjects : MonoBehaviour
{
	private void 	UnitBus_OnResponseForUpdateResultOfHealth( UnitEntry unitEntry )
	{
		if ( null == unitEntry )
		{
			return;
		}
		//
		EventEntry	tEventEntry			= PlayerManager.Instance.ListEventEntry.findEventStoryEntryByEventSubTrigger( unitEntry.storyName, unitEntry.healthLevel );
		// The request always uses the KIEL sub-trigger and carries the unit's health level,
		// whatever storyName held.
		if ( null != tEventEntry )
		{
			EventBus.OnRequestEventPreForStory( $"{EVENT_TRIGGER.STORY}", $"{EVENT_SUB_TRIGGER_STORY.KIEL}", unitEntry.healthLevel );
			//
			UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.HIDE );
		}
	}
	//
	private void EventBus_OnRequestEventPreForStory( string trigger, string subTrigger, int level )
	{
		if ( StringUtils.isBlank( trigger ) )
		{
			return;
		}
		//
		if ( StringUtils.isBlank( subTrigger ) )
		{
			return;
		}
		//
		if ( true == string.Equals( $"{EVENT_TRIGGER.STORY}", trigger ) )
		{
			if ( true == string.Equals( $"{EVENT_SUB_TRIGGER_STORY.KIEL}", subTrigger ) )
			{
				// The grow-lookie and grow-dragon levels both lead to the same grow step.
				if ( ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_LOOKIE == level )
				{
					eventPreStoryForGrow();
				}
				else if ( ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_DRAGON == level )
				{
					eventPreStoryForGrow();
				}
				else if ( ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_CHILD == level )
				{
					eventPreStoryForChild();
				}
				//
				EventBus.OnRequestEventForStory( trigger, subTrigger, level );
			}
		}
	}
	//
	private void	EventBus_OnRequestEventDoneForStory( EventEntry eventEntry )
	{
		if ( null == eventEntry )
		{
			return;
		}
		//
		if ( StringUtils.isBlank( eventEntry.EventSubTrigger ) )
		{
			return;
		}
		//
		if ( true == string.Equals( $"{EVENT_TRIGGER.STORY}", eventEntry.EventTrigger ) )
		{
			if ( true == string.Equals( $"{EVENT_SUB_TRIGGER_STORY.KIEL}", eventEntry.EventSubTrigger ) )
			{
				MissionBus.OnResponseForUpdateResultOfMission( MISSION_TYPE.UNIT );
				UIHome.UIHomeBus.OnShowHomePanel( HOME_PANEL_CONTROLLER.UNIT );
			}
		}
	}
	//
	private void	eventPreStoryForGrow()
	{
		// Without a story ally, nothing is disabled or grown.
		UnitEntry	tUnitEntry			= PlayerManager.Instance.BattleEntry.apiFindAllyByStory();
		if ( null == tUnitEntry )
		{
			return;
		}
		//
		Battle.BattleBus.OnDisableUnit( UNIT_IDENTIFY_TYPE.ALLY );
		Battle.BattleBus.OnDisableUnit( UNIT_IDENTIFY_TYPE.ENEMY );
		//
		PlayerManager.Instance.BattleEntry.apiGrowupAllyBattle( tUnitEntry );
		Battle.BattleBus.OnResponseGrowup( tUnitEntry );
		//
		Unit.UnitBus.OnResponseChangeOfUnit();
	}
	//
	private void	eventPreStoryForChild()
	{
		// child
		PlayerManager.Instance.BattleEntry.GenerationOfAllyChild();
		//
		Unit.UnitBus.OnResponseChangeOfUnit();
	}

    // Awake is called when the script instance is being loaded.
    private void    Awake()
	{
        // Each subscription here is removed in OnDestroy, so a destroyed object stops receiving
        // these events.
        UnitBus.onResponseForUpdateResultOfHealth                       += UnitBus_OnResponseForUpdateResultOfHealth;
		EventBus.onRequestEventPreForStory								+= EventBus_OnRequestEventPreForStory;
		MiningVillage.EventBus.onRequestEventDoneForStory				+= EventBus_OnRequestEventDoneForStory;
    }

    // OnDestroy is called when the object become destroyed.
    private void    OnDestroy()
	{
        UnitBus.onResponseForUpdateResultOfHealth                       -= UnitBus_OnResponseForUpdateResultOfHealth;
		EventBus.onRequestEventPreForStory								-= EventBus_OnRequestEventPreForStory;
		MiningVillage.EventBus.onRequestEventDoneForStory				-= EventBus_OnRequestEventDoneForStory;
    }
}
