/*
 * Builds the fixed run of story dialog events for a hatchling line of units.
 * generateListEventOpenStoryEntries creates one EventEntry per story step and, for each, calls a
 * matching generator that returns the EventDialogueEntry lines for that step. Every entry carries
 * the same event type, trigger, sub-trigger and worker type values; only the title key, the
 * condition constant that gates the step and the dialogue list vary. Each dialogue line takes its
 * speaker name and story text from LanguageManager.getDefault() at the moment its generator runs,
 * and its portrait path from joining a profile folder constant with a unit constant. Nothing is
 * cached and no state is shared between calls, so each call builds fresh lists and the methods can
 * be called in any order.
 */
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;

/// <summary>
/// Has only static methods and no fields, so an instance carries nothing; all work goes through the
/// static generators.
/// </summary>
public class EventDialogueStoryGenerator
{
	//AGT-906 สำหรับคำสนทนาระหว่าง Hatchling
	#region Custom story function

	//Item สำหรับ custom story for hatchling
	#region story for hatchling

	public static List<EventEntry> loadListEventEntriesAndCaching() {
		// No cache is kept here despite the name. Each call goes straight to
		// generateListEventOpenStoryEntries, so every EventEntry is rebuilt and every text lookup
		// runs again. A caller that wants reuse must keep the returned list itself.
		return generateListEventOpenStoryEntries();
	}

	/// <summary>
	/// Returns 22 entries whose first argument runs from 0 to 21 in list order, so that number
	/// equals the entry's index in the list. For the numbered steps, the suffix of the condition
	/// and generator is the entry number plus one, for example entry 0 with MONOLOGUE_1 and entry
	/// 19 with MONOLOGUE_20. The named steps Lookie, Dragon and Child sit at entries 5, 8 and 10,
	/// in the slots where suffixes 6, 9 and 11 would fall. When inserting a step, renumber the
	/// later entries so that number and position keep matching.
	/// </summary>
	public static List<EventEntry> generateListEventOpenStoryEntries()
	{
		// Entries are appended in story order, and the returned list keeps that order.
		List<EventEntry> outListEventEntries = new List<EventEntry>();

		// Entry 0 is the first monologue, gated by LEVEL_OF_MONOLOGUE_1.
		// EVENT_TRIGGER.STORY.ToString() is passed twice, at the fourth and seventh argument
		// positions; both come from the same enum value, so editing only one of them would make
		// them differ.
		outListEventEntries.Add(
			new EventEntry(0, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_1, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_1()));

		// Entry 1 uses the MONOLOGUE_2 condition; like entries 0 to 4, its generator speaks as the
		// gold hatchling unit.
		outListEventEntries.Add(
			new EventEntry(1, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_2, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_2()));

		// Entry 2 pairs the MONOLOGUE_3 condition with generator _3, keeping the rule that the
		// suffix is the entry number plus one.
		outListEventEntries.Add(
			new EventEntry(2, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_3, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_3()));

		// Entry 3 pairs the MONOLOGUE_4 condition with generator _4.
		outListEventEntries.Add(
			new EventEntry(3, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_4, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_4()));

		// Entry 4 is the last step whose dialogue speaks as the gold hatchling.
		outListEventEntries.Add(
			new EventEntry(4, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_5, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_5()));

		// Entry 5 breaks the numeric run. It uses the GROW_LOOKIE condition and the _Lookie
		// generator, whose speaker switches from the gold hatchling to the gold dragon lookie
		// unit. No MONOLOGUE_6 step appears in this list; this slot takes its place.
		outListEventEntries.Add(
			new EventEntry(5, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_LOOKIE, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_Lookie()));

		// Entry 6 resumes the numbered steps at MONOLOGUE_7, one more than its entry number, as
		// before the named step.
		outListEventEntries.Add(
			new EventEntry(6, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_7, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_7()));

		// Entry 7, with MONOLOGUE_8, is the last step spoken by the lookie unit.
		outListEventEntries.Add(
			new EventEntry(7, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_8, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_8()));

		// Entry 8 is the GROW_DRAGON step. From its generator on, every dialogue line, including
		// the two closing lists, speaks as the gold dragon unit.
		outListEventEntries.Add(
			new EventEntry(8, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_DRAGON, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_Dragon()));

		// Entry 9 pairs the MONOLOGUE_10 condition with generator _10.
		outListEventEntries.Add(
			new EventEntry(9, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_10, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_10()));

		// Entry 10 uses the CHILD condition and generator in the slot for suffix 11. Despite that
		// name, its speaker is the gold dragon unit, not the hatchling.
		outListEventEntries.Add(
			new EventEntry(10, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_CHILD, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_Child()));

		// Entry 11 returns to numbered steps with MONOLOGUE_12; entries 11 to 19 keep the
		// entry-plus-one suffix rule up to MONOLOGUE_20.
		outListEventEntries.Add(
			new EventEntry(11, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_12, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_12()));

		// Entry 12 pairs the MONOLOGUE_13 condition with generator _13.
		outListEventEntries.Add(
			new EventEntry(12, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_13, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_13()));

		// Entry 13 pairs the MONOLOGUE_14 condition with generator _14.
		outListEventEntries.Add(
			new EventEntry(13, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_14, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_14()));

		// Entry 14 pairs the MONOLOGUE_15 condition with generator _15.
		outListEventEntries.Add(
			new EventEntry(14, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_15, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_15()));

		// Entry 15 pairs the MONOLOGUE_16 condition with generator _16.
		outListEventEntries.Add(
			new EventEntry(15, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_16, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_16()));

		// Entry 16 pairs the MONOLOGUE_17 condition with generator _17.
		outListEventEntries.Add(
			new EventEntry(16, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_17, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_17()));

		// Entry 17 pairs the MONOLOGUE_18 condition with generator _18.
		outListEventEntries.Add(
			new EventEntry(17, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_18, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_18()));

		// Entry 18 pairs the MONOLOGUE_19 condition with generator _19.
		outListEventEntries.Add(
			new EventEntry(18, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_19, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_19()));

		// Entry 19 is the last entry with the KIEL_STORY title key and the last single-line step.
		outListEventEntries.Add(
			new EventEntry(19, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_20, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingMonologue_20()));

		// Entry 20 switches the title key to KIEL_GOODBUY and uses the WILLBE condition. Its
		// generator is the first here to return more than one dialogue line, four in all.
		outListEventEntries.Add(
			new EventEntry(20, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_GOODBUY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_WILLBE, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingWillbe()));

		// Entry 21, the last, uses the ENDING condition with the same KIEL_GOODBUY title key, and
		// its generator returns three lines.
		outListEventEntries.Add(
			new EventEntry(21, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_GOODBUY, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), MiningVillage.ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_ENDING, MiningVillage.EVENT_TRIGGER.STORY.ToString()
			, MiningVillage.WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenStoryForHatchlingEnding()));

		// The caller gets the new list directly. Nothing here keeps a reference to it, so changes
		// the caller makes to it do not reach later calls.
		return outListEventEntries;
	}

	/// <summary>
	/// Every single-line generator has one shape: create a list, add one EventDialogueEntry, return
	/// it. In each monologue generator, numbered or named, the first argument equals the number of
	/// the EventEntry that uses it: 0 here, 5 for _Lookie, 19 for _20.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_1()
	{
		// A new list on every call, so each returned list belongs to its caller alone.
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// The speaker name and story text are fetched through LanguageManager.getDefault() while
		// this line is built, so they hold whatever that manager returns at call time. The
		// portrait path is plain string concatenation of the folder constant and the unit constant
		// with no separator added, so any separator must already be part of one of them. The third
		// argument is true in every dialogue line here.
		outList.Add(new EventDialogueEntry(0, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
	    , LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
	    MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_HATCHLING, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_1)));

		// This step always returns exactly one dialogue line.
		return outList;
	}

	/// <summary>
	/// Same shape as _1, with first argument 1 and the MONOLOGUE_2 text, still spoken by the gold
	/// hatchling.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_2()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// The name key and the portrait constant name the same unit, GOLD_HATCHLING, as every line
		// here pairs them.
		outList.Add(new EventDialogueEntry(1, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_HATCHLING, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_2)));

		return outList;
	}

	/// <summary>
	/// First argument 2, matching entry 2, with the MONOLOGUE_3 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_3()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(2, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_HATCHLING, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_3)));

		return outList;
	}

	/// <summary>
	/// First argument 3, matching entry 3, with the MONOLOGUE_4 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_4()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(3, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_HATCHLING, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_4)));

		return outList;
	}

	/// <summary>
	/// First argument 4, matching entry 4; the last generator whose speaker is the gold hatchling.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_5()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(4, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_HATCHLING, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_5)));

		return outList;
	}

	/// <summary>
	/// Switches both the name key and the portrait unit to GOLD_DRAGON_LOOKIE. When changing a
	/// speaker, update the name key and the portrait constant together to keep them on the same
	/// unit.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_Lookie()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// First argument 5 matches entry 5, even though the generator is named rather than
		// numbered.
		outList.Add(new EventDialogueEntry(5, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON_LOOKIE, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_LOOKIE)));

		return outList;
	}

	/// <summary>
	/// First argument 6, matching entry 6, with the MONOLOGUE_7 text and the lookie speaker.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_7()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(6, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON_LOOKIE, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_7)));

		return outList;
	}

	/// <summary>
	/// First argument 7, matching entry 7; the last generator spoken by the lookie unit.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_8()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(7, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON_LOOKIE, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_8)));

		return outList;
	}

	/// <summary>
	/// The first generator with the GOLD_DRAGON name key and portrait; every later generator uses
	/// that same pair.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_Dragon()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// First argument 8 matches entry 8, with the MONOLOGUE_DRAGON text key.
		outList.Add(new EventDialogueEntry(8, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_DRAGON)));

		return outList;
	}

	/// <summary>
	/// First argument 9, matching entry 9, with the MONOLOGUE_10 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_10()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(9, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_10)));

		return outList;
	}

	/// <summary>
	/// Despite its name, this generator uses the GOLD_DRAGON speaker and portrait; only the text
	/// key, MONOLOGUE_CHILD, differs from its neighbours.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_Child()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// First argument 10 matches entry 10.
		outList.Add(new EventDialogueEntry(10, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_CHILD)));

		return outList;
	}

	/// <summary>
	/// First argument 11, matching entry 11, with the MONOLOGUE_12 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_12()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(11, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_12)));

		return outList;
	}

	/// <summary>
	/// First argument 12, matching entry 12, with the MONOLOGUE_13 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_13()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(12, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_13)));

		return outList;
	}

	/// <summary>
	/// First argument 13, matching entry 13, with the MONOLOGUE_14 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_14()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(13, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_14)));

		return outList;
	}

	/// <summary>
	/// First argument 14, matching entry 14, with the MONOLOGUE_15 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_15()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(14, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_15)));

		return outList;
	}

	/// <summary>
	/// First argument 15, matching entry 15, with the MONOLOGUE_16 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_16()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(15, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_16)));

		return outList;
	}

	/// <summary>
	/// First argument 16, matching entry 16, with the MONOLOGUE_17 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_17()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(16, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_17)));

		return outList;
	}

	/// <summary>
	/// First argument 17, matching entry 17, with the MONOLOGUE_18 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_18()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(17, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_18)));

		return outList;
	}

	/// <summary>
	/// First argument 18, matching entry 18, with the MONOLOGUE_19 text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_19()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(18, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_19)));

		return outList;
	}

	/// <summary>
	/// The last single-line generator: first argument 19, matching entry 19, with the MONOLOGUE_20
	/// text.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingMonologue_20()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		outList.Add(new EventDialogueEntry(19, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_20)));

		return outList;
	}

	/// <summary>
	/// Returns four lines whose first arguments run from 0 to 3. They count within this list and do
	/// not match the EventEntry number 20, unlike the single-line generators.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingWillbe()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// Each line's text key suffix is its first argument plus one, so argument 0 goes with
		// WILLBE_1.
		outList.Add(new EventDialogueEntry(0, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
			, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
			MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_1)));


		// Adding a line here means raising the first argument and the key suffix together, keeping
		// list order, argument order and key order the same.
		outList.Add(new EventDialogueEntry(1, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_2)));

		// Third line, argument 2, with the WILLBE_3 text.
		outList.Add(new EventDialogueEntry(2, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_3)));

		// Fourth and last line, argument 3, with the WILLBE_4 text.
		outList.Add(new EventDialogueEntry(3, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_4)));

		// The caller always gets all four lines in this order.
		return outList;
	}

	/// <summary>
	/// Returns three lines with first arguments 0 to 2, counted within the list like the WILLBE
	/// lines, for the last EventEntry, number 21.
	/// </summary>
	public static List<EventDialogueEntry> generateListEventOpenStoryForHatchlingEnding()
	{
		List<EventDialogueEntry> outList = new List<EventDialogueEntry>();

		// Argument 0 goes with ENDING_1; as in the WILLBE lines, the suffix is the argument plus
		// one.
		outList.Add(new EventDialogueEntry(0, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_1)));

		// Second line, argument 1, with the ENDING_2 text.
		outList.Add(new EventDialogueEntry(1, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
			, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
			MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_2)));

		// Third line, argument 2, with the ENDING_3 text, the last dialogue line built here.
		outList.Add(new EventDialogueEntry(2, MiningVillage.EVENT_TRIGGER.STORY.ToString(), true
		, LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON),
		MiningVillage.ConstantProfile.IMG_PROFILE_UNIT_PATH + MiningVillage.ConstantUnitProfile.GOLD_DRAGON, LanguageManager.getDefault().GetTextForStory(LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_3)));

		// The caller always gets all three lines in this order.
		return outList;
	}
	#endregion

	#endregion
}
