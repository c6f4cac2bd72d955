/*
 * Builds the dialogue events that go with opening each of 25 sub-markets, as plain data.
 * generateListEventOpenSubMarketEntries creates one EventEntry per market, with ids 1 to 25. For
 * each one it calls a per-market generator that returns three EventDialogueEntry lines spoken by
 * that market's worker. Each dialogue line gets its speaker name and text from
 * LanguageManager.getDefault() at the moment it is built. Its portrait path comes from joining two
 * profile constants. Nothing is kept between calls: every method builds fresh lists each time,
 * takes no input and needs no call order.
 */
using System.Collections.Generic;
using MiningVillage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Has no fields and only static methods, so it holds no state between calls.
/// </summary>
public class EventDialogueMarketGenerator {
	/// <summary>
	/// Does nothing. No generator below needs an instance, because all of them are static.
	/// </summary>
	public EventDialogueMarketGenerator() {
	}
	/// <summary>
	/// Returns whatever generateListEventOpenSubMarketEntries builds. No field in this class holds
	/// the result, so each call rebuilds all 25 entries and 75 dialogue lines and repeats their 150
	/// language lookups. A caller that wants one table for a whole session has to keep the returned
	/// list itself.
	/// </summary>
	public static List<EventEntry> loadListEventEntriesAndCaching() {
		return generateListEventOpenSubMarketEntries();
	}
	/// <summary>
	/// Returns a new list of 25 EventEntry objects. Each id equals its list position plus one, so
	/// id 7 sits at index 6. Every entry shares the same DIALOG type, the same mission name key,
	/// the MARKET and WORKER triggers and the same level constant. Only the id, the market type,
	/// the worker type and the dialogue list change from line to line.
	/// </summary>
	public static List<EventEntry> generateListEventOpenSubMarketEntries() {
		// Starts empty and ends with exactly 25 items. Nothing here removes or reorders them, so
		// list order is also id order.
		List<EventEntry> buildListEntry = new List<EventEntry>();
		// Id 1, index 0. ToString on an enum value gives the member name, so MARKET_HOTOG_CEO is
		// passed as that text. Renaming an enum member therefore changes the strings every
		// consumer sees. The dialogue list argument is built before this EventEntry, because C#
		// evaluates all arguments before calling the constructor.
		buildListEntry.Add(new EventEntry(1,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_HOTOG_CEO.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.HOTOG_CEO.ToString(),generateListEventOpenWorkerForHotdogCeo()));
		// Id 2. The market and worker members share a name after the MARKET_ prefix
		// (QUICKBOARD_BIKERS), and every one of the 25 lines follows this pattern.
		buildListEntry.Add(new EventEntry(2,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_QUICKBOARD_BIKERS.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.QUICKBOARD_BIKERS.ToString(),generateListEventOpenWorkerForQuickBoardBikers()));
		// Id 3. The worker level argument is the same ConstantWorker value on all 25 lines, so
		// changing that one constant changes the value passed for every market at once.
		buildListEntry.Add(new EventEntry(3,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_PUBERTY_MIDDLE_SCHOOLER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(),generateListEventOpenWorkerForPubertyMiddleSchooler()));
		// Id 4. For each market, three enums stay in step: MARKET_TYPE and WORKER_TYPE here, and
		// EVENT_SUB_TRIGGER_MARKET inside the generator (OPEN_MARKET_CART_RACER).
		buildListEntry.Add(new EventEntry(4,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_CART_RACER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.CART_RACER.ToString(),generateListEventOpenWorkerForCartRacer()));
		// Id 5. The ids are typed by hand, so inserting a line above this one without renumbering
		// breaks the id equals index plus one pattern for every later entry.
		buildListEntry.Add(new EventEntry(5,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_PYRAMID_SELLER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.PYRAMID_SELLER.ToString(),generateListEventOpenWorkerForPyramidSeller()));
		// Id 6. Here the generator name matches its enum stem. For ids 1, 7, 8 and 22 the method
		// names differ from their enum members by more than letter case.
		buildListEntry.Add(new EventEntry(6,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_GUITARIST.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.GUITARIST.ToString(),generateListEventOpenWorkerForGuitarist()));
		// Id 7 uses MARKET_COFFEE_CEO and WORKER_TYPE.COFFEE_CEO but calls
		// generateListEventOpenWorkerForCoffePartTime for its lines.
		buildListEntry.Add(new EventEntry(7,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_COFFEE_CEO.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.COFFEE_CEO.ToString(),generateListEventOpenWorkerForCoffePartTime()));
		// Id 8 pairs PIZZA_CEO for market and worker with the generator named for PizzaPartTime.
		buildListEntry.Add(new EventEntry(8,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_PIZZA_CEO.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.PIZZA_CEO.ToString(),generateListEventOpenWorkerForPizzaPartTime()));
		// Id 9. The mission name key is identical on every line, so these events share one title
		// key. Only the market and worker strings tell them apart.
		buildListEntry.Add(new EventEntry(9,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_BOSS.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.BOSS.ToString(),generateListEventOpenWorkerForBoss()));
		// Id 10, index 9, homeless market and worker.
		buildListEntry.Add(new EventEntry(10,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_HOMELESS.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.HOMELESS.ToString(),generateListEventOpenWorkerForHomeless()));
		// Id 11. Its dialogue list, like all others, is built whole at this point, even for
		// markets the player may never open.
		buildListEntry.Add(new EventEntry(11,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_JOBLESS.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.JOBLESS.ToString(),generateListEventOpenWorkerForJobless()));
		// Id 12, artist. Position 11 in the returned list.
		buildListEntry.Add(new EventEntry(12,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_ARTIST.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.ARTIST.ToString(),generateListEventOpenWorkerForArtist()));
		// Id 13, actor. DIALOG is passed as a string through ToString, the same as the trigger
		// names.
		buildListEntry.Add(new EventEntry(13,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_ACTOR.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.ACTOR.ToString(),generateListEventOpenWorkerForActor()));
		// Id 14, pilot. The first trigger string is always MARKET and the second is always WORKER,
		// in that argument order.
		buildListEntry.Add(new EventEntry(14,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_PILOT.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.PILOT.ToString(),generateListEventOpenWorkerForPilot()));
		// Id 15, developer. The halfway mark in the list is index 12 (id 13); this line is index
		// 14.
		buildListEntry.Add(new EventEntry(15,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_DEVELOPER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.DEVELOPER.ToString(),generateListEventOpenWorkerForDeveloper()));
		// Id 16, teacher, paired with generateListEventOpenWorkerForTeacher.
		buildListEntry.Add(new EventEntry(16,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_TEACHER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.TEACHER.ToString(),generateListEventOpenWorkerForTeacher()));
		// Id 17. The multi-word stem AMBULANCE_WORKER is used unchanged across market type, worker
		// type and sub-trigger.
		buildListEntry.Add(new EventEntry(17,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_AMBULANCE_WORKER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.AMBULANCE_WORKER.ToString(),generateListEventOpenWorkerForAmbulanceWorker()));
		// Id 18. DEPARTMENT_STORE_CEO appears with the same spelling in all six places it is used
		// for this market.
		buildListEntry.Add(new EventEntry(18,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_DEPARTMENT_STORE_CEO.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(),generateListEventOpenWorkerForDepartmentStoreCeo()));
		// Id 19. The generator is spelled BellBoy while the enum members use BELLBOY; they differ
		// only in case.
		buildListEntry.Add(new EventEntry(19,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_BELLBOY.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.BELLBOY.ToString(),generateListEventOpenWorkerForBellBoy()));
		// Id 20. MARKTER is the member name in both enums and in every constant its generator
		// uses.
		buildListEntry.Add(new EventEntry(20,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_MARKTER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.MARKTER.ToString(),generateListEventOpenWorkerForMarkter()));
		// Id 21, police, index 20.
		buildListEntry.Add(new EventEntry(21,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_POLICE.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.POLICE.ToString(),generateListEventOpenWorkerForPolice()));
		// Id 22 uses FOOTBALL_PLATER in both enums but calls
		// generateListEventOpenWorkerForFootballPlayer.
		buildListEntry.Add(new EventEntry(22,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_FOOTBALL_PLATER.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.FOOTBALL_PLATER.ToString(),generateListEventOpenWorkerForFootballPlayer()));
		// Id 23, airline CEO, index 22.
		buildListEntry.Add(new EventEntry(23,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_AIRLINE_CEO.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.AIRLINE_CEO.ToString(),generateListEventOpenWorkerForAirlineCeo()));
		// Id 24, judge. One line before the end of the table.
		buildListEntry.Add(new EventEntry(24,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_JUDGE.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.JUDGE.ToString(),generateListEventOpenWorkerForJudge()));
		// Id 25, the last entry, at index 24. A new market would follow as id 26, with its own
		// enum members, language keys, profile constant and generator.
		buildListEntry.Add(new EventEntry(25,MiningVillage.EVENT_TYPE.DIALOG.ToString(),LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET,MiningVillage.EVENT_TRIGGER.MARKET.ToString(),MARKET_TYPE.MARKET_CANDIDATE.ToString(),MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET,MiningVillage.EVENT_TRIGGER.WORKER.ToString(),WORKER_TYPE.CANDIDATE.ToString(),generateListEventOpenWorkerForCandidate()));
		// The caller receives the list itself; adding to or removing from it does not affect the
		// next build.
		return buildListEntry;
	}

	//MARKET HOTDOG CEO
	public static List<EventDialogueEntry> generateListEventOpenWorkerForHotdogCeo() {
		// Builds the three lines for the hotdog market. The sub-trigger, worker name key and
		// portrait use the stem HOTOG_CEO, while the text keys use HOTDOG_PARTTIME, so a search
		// for one stem will not find the other.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// Index 0 reads key _1. The index is always one less than the key suffix, so index 2 below
		// reads _3.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOTOG_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_1)));
		// Same speaker and portrait as index 0. Only the index and the text key change, which
		// holds for every middle line in this file.
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOTOG_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOTOG_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_3)));
		// Every call returns a separate new list, so a caller that edits it does not change what
		// later calls return.
		return listDialouge;
	}

	//MARKET QUICKBOARD BIKERS
	public static List<EventDialogueEntry> generateListEventOpenWorkerForQuickBoardBikers() {
		// Builds the three quickboard bikers lines, all tagged OPEN_MARKET_QUICKBOARD_BIKERS.
		// Filtering every dialogue line in the table by that string returns exactly these three.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// The speaker name comes from GetTextForWorker and the spoken text from
		// GetTextForDialogue. These are two separate lookups on the same default language manager.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_QUICKBOARD_BIKERS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_QUICKBOARD_BIKERS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_QUICKBOARD_BIKERS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_3)));
		// Always three entries; nothing in this method depends on input or game state.
		return listDialouge;
	}

	//MARKET PUBERTY MIDDLE SCHOOLER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForPubertyMiddleSchooler() {
		// Builds the puberty middle schooler lines. Each argument list runs index, sub-trigger
		// string, flag, speaker name, portrait path, then text. The flag is false here and on all
		// 75 lines in the file.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PUBERTY_MIDDLE_SCHOOLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_1)));
		// Index 1, the middle line. List position and index agree for all three entries.
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PUBERTY_MIDDLE_SCHOOLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PUBERTY_MIDDLE_SCHOOLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_3)));
		// Returns the three lines in the order they were added: index 0, 1, 2.
		return listDialouge;
	}

	//MARKET CART RACER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForCartRacer() {
		// Builds the cart racer lines. The portrait path is IMG_PROFILE_WORKER_PATH followed
		// directly by PROFILE_CART_RACER. The + puts nothing between them, so any separator must
		// already be part of one of the two constants.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CART_RACER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CART_RACER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_2)));
		// Index 2 with key _3, the last of the three.
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CART_RACER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_3)));
		// Id 4 in the main table gets this list.
		return listDialouge;
	}

	//MARKET PYRAMID SELLER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForPyramidSeller() {
		// Builds the pyramid seller lines. Every LanguageBase and ConstantProfileOfWorker name
		// here is a static member reference, so a missing constant is a build error rather than a
		// runtime failure. What a present key resolves to is up to LanguageManager.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PYRAMID_SELLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PYRAMID_SELLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PYRAMID_SELLER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_3)));
		// Three lines, indexes 0 to 2.
		return listDialouge;
	}

	//MARKET GUITARIST
	public static List<EventDialogueEntry> generateListEventOpenWorkerForGuitarist() {
		// Builds the guitarist lines. LanguageManager.getDefault() is called again for every name
		// and every text: six calls per method, and 150 across a full build of the table.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// The speaker name is looked up once per entry rather than shared, so all three calls
		// repeat the same worker key.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_GUITARIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_GUITARIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_GUITARIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_3)));
		// The result reaches EventEntry id 6.
		return listDialouge;
	}

	//MARKET COFFEE CEO
	public static List<EventDialogueEntry> generateListEventOpenWorkerForCoffePartTime() {
		// Builds the coffee market lines. The method name says CoffePartTime and the text keys say
		// COFFEE_PARTTIME. The sub-trigger, worker name key and portrait all use COFFEE_CEO. Entry
		// id 7 reaches this list through this method name.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// Index 0 with COFFEE_PARTTIME_1; the _2 and _3 keys follow in the next two lines.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_COFFEE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_COFFEE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_COFFEE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_3)));
		// Returns the coffee lines for id 7.
		return listDialouge;
	}

	//MARKET PIZZA CEO
	public static List<EventDialogueEntry> generateListEventOpenWorkerForPizzaPartTime() {
		// Builds the pizza market lines. PIZZA_PARTTIME appears only in the text keys and the
		// method name. PIZZA_CEO is used in the sub-trigger, the speaker key and the portrait. Id
		// 8 calls it.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PIZZA_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PIZZA_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PIZZA_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_3)));
		// Same three-entry shape as every other generator.
		return listDialouge;
	}

	//MARKET BOSS
	public static List<EventDialogueEntry> generateListEventOpenWorkerForBoss() {
		// Builds the boss lines. Names and texts are looked up when this method runs, so they come
		// out in whatever language the default manager holds then. A later language change does
		// not alter strings already passed into these entries; the table has to be built again.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BOSS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BOSS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BOSS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_3)));
		// Returns the list for id 9.
		return listDialouge;
	}

	//MARKET HOMELESS
	public static List<EventDialogueEntry> generateListEventOpenWorkerForHomeless() {
		// Builds the homeless lines. A fourth line would be a new Add with index 3, the same
		// sub-trigger and a new text key, placed before the return. The LanguageBase constant for
		// that key must exist for the code to compile.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOMELESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOMELESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_HOMELESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_3)));
		// Returns the list for id 10.
		return listDialouge;
	}

	//MARKET JOBLESS
	public static List<EventDialogueEntry> generateListEventOpenWorkerForJobless() {
		// Builds the jobless lines for id 11. It takes no arguments, so its output is the same on
		// every call apart from the language in effect.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// All three lines share one speaker and one portrait; only the text changes from line to
		// line.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JOBLESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JOBLESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JOBLESS.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_3)));
		// Returns three lines for id 11.
		return listDialouge;
	}

	//MARKET ARTIST
	public static List<EventDialogueEntry> generateListEventOpenWorkerForArtist() {
		// Builds the artist lines. Like every generator here it is public and static, so it can be
		// called alone for this market's lines without building the whole table.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ARTIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ARTIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ARTIST.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_3)));
		// The list returned to id 12.
		return listDialouge;
	}

	//MARKET ACTOR
	public static List<EventDialogueEntry> generateListEventOpenWorkerForActor() {
		// Builds the actor lines. Each speaker name is resolved through the worker lookup, not the
		// dialogue lookup, even though it is shown with dialogue.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ACTOR.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ACTOR.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_ACTOR.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_3)));
		// Returns the list for id 13.
		return listDialouge;
	}

	//MARKET PILOT
	public static List<EventDialogueEntry> generateListEventOpenWorkerForPilot() {
		// Builds the pilot lines. The sub-trigger OPEN_MARKET_PILOT is identical on all three, so
		// this string groups them and the index orders them.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PILOT.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PILOT.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_PILOT.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_3)));
		// Returns the list for id 14.
		return listDialouge;
	}

	//MARKET DEVELOPER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForDeveloper() {
		// Builds the developer lines. Keys follow KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ plus the
		// stem and a 1 to 3 suffix, the pattern all 25 generators use.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEVELOPER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEVELOPER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEVELOPER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_3)));
		// Returns the list for id 15.
		return listDialouge;
	}

	//MARKET TEACHER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForTeacher() {
		// Builds the teacher lines for id 16. Portrait, name key and sub-trigger all use TEACHER.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_TEACHER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_TEACHER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_TEACHER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_3)));
		// Three entries, as for every market.
		return listDialouge;
	}

	//MARKET AMBULANCE WORKER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForAmbulanceWorker() {
		// Builds the ambulance worker lines for id 17. Its multi-word stem is used the same way in
		// every key and constant.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AMBULANCE_WORKER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AMBULANCE_WORKER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AMBULANCE_WORKER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_3)));
		// Returns the list for id 17.
		return listDialouge;
	}

	//MARKET DEPARTMENT STORE CEO
	public static List<EventDialogueEntry> generateListEventOpenWorkerForDepartmentStoreCeo() {
		// Builds the department store lines for id 18. DEPARTMENT_STORE_CEO is also the stem of
		// the text keys, unlike the coffee and pizza generators.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEPARTMENT_STORE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEPARTMENT_STORE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_DEPARTMENT_STORE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_3)));
		// Returns the list for id 18.
		return listDialouge;
	}

	//MARKET BELLBOY 
	public static List<EventDialogueEntry> generateListEventOpenWorkerForBellBoy() {
		// Builds the bellboy lines for id 19. Only the method name uses BellBoy; every constant
		// uses BELLBOY.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BELLBOY.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BELLBOY.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_BELLBOY.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_3)));
		// Returns the list for id 19.
		return listDialouge;
	}

	//MARKET MARKTER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForMarkter() {
		// Builds the lines for the MARKTER market, id 20. That stem is used as written in all keys
		// and constants.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_MARKTER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_MARKTER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_MARKTER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_3)));
		// Returns the list for id 20.
		return listDialouge;
	}

	//MARKET POLICE
	public static List<EventDialogueEntry> generateListEventOpenWorkerForPolice() {
		// Builds the police lines for id 21. The index values are literals, so reordering the Add
		// calls without renumbering would make index and position disagree.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_POLICE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_POLICE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_POLICE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_3)));
		// Returns the list for id 21.
		return listDialouge;
	}

	//MARKET FOOTBALL PLAYER
	public static List<EventDialogueEntry> generateListEventOpenWorkerForFootballPlayer() {
		// Builds the lines for id 22. The method is named FootballPlayer, while the sub-trigger,
		// keys and portrait use FOOTBALL_PLATER.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_FOOTBALL_PLATER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_FOOTBALL_PLATER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_FOOTBALL_PLATER.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_3)));
		// Returns the list for id 22.
		return listDialouge;
	}

	//MARKET AIRLINE CEO
	public static List<EventDialogueEntry> generateListEventOpenWorkerForAirlineCeo() {
		// Builds the airline CEO lines for id 23, with the stem AIRLINE_CEO in text keys as well
		// as constants.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AIRLINE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AIRLINE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_AIRLINE_CEO.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_3)));
		// Returns the list for id 23.
		return listDialouge;
	}

	//MARKET JUDGE
	public static List<EventDialogueEntry> generateListEventOpenWorkerForJudge() {
		// Builds the judge lines for id 24. Each line gets its own freshly built
		// EventDialogueEntry; no entry object is shared between lines or markets.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JUDGE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JUDGE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_JUDGE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_3)));
		// Returns the list for id 24.
		return listDialouge;
	}

	//MARKET CANDIDATE
	public static List<EventDialogueEntry> generateListEventOpenWorkerForCandidate() {
		// Builds the candidate lines for id 25, the last market in the table. Its three texts use
		// keys CANDIDATE_1 to CANDIDATE_3.
		List<EventDialogueEntry> listDialouge = new List<EventDialogueEntry>();
		// Index 0 reads CANDIDATE_1; indexes 1 and 2 follow with _2 and _3.
		listDialouge.Add(
			new EventDialogueEntry(
				0,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CANDIDATE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_1)));
		listDialouge.Add(
			new EventDialogueEntry(
				1,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CANDIDATE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_2)));
		listDialouge.Add(
			new EventDialogueEntry(
				2,
				MiningVillage.EVENT_SUB_TRIGGER_MARKET.OPEN_MARKET_CANDIDATE.ToString(),
				false,
				LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
				MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH+MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
				LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_3)));
		// Returns the final market's list, completing the 75 dialogue lines built by one full
		// table build.
		return listDialouge;
	}
}
