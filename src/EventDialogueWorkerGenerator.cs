/*
 * Builds the table of dialogue events that introduce unlockable workers, and rebuilds it on every
 * request. There is one EventEntry for each of 25 worker types, and each carries a three-line
 * EventDialogueEntry script. The speaker names and line texts come from
 * LanguageManager.getDefault() while the build runs. The top-level builder calls one per-worker
 * helper for each entry, in id order, and wraps the list that helper returns. The helpers share no
 * state and each allocates a new list, so they can be called in any order and any number of times.
 * Trigger, type and worker identifiers are stored as enum member names produced by ToString.
 */
using System.Collections.Generic;
using MiningVillage;
using UnityEngine;

/// <summary>
/// Has only static methods and no fields, so an instance holds nothing. Every result is a newly
/// built list that belongs to the caller.
/// </summary>
public class EventDialogueWorkerGenerator
{
    /// <summary>
    /// Hands back whatever generateListEventOpenWorkerEntries returns and stores nothing between
    /// calls. Each call therefore repeats all 25 builds and all the localization lookups, and
    /// returns a distinct list. Changes a caller makes to one result never appear in another.
    /// </summary>
    public static List<EventEntry> loadListEventEntriesAndCaching()
    {
        // No try block surrounds this call, so an exception raised inside any helper while it
        // builds a script passes straight out to the caller of this method.
        return generateListEventOpenWorkerEntries();
    }

    /// <summary>
    /// Assembles the 25 worker-introduction events with ids 1 to 25. For each Add, C# evaluates
    /// every argument left to right before the EventEntry constructor runs. The helper's dialogue
    /// list, with all its lookups, is therefore complete before the entry is created. If any helper
    /// throws, the whole build stops and the partly filled list never reaches the caller.
    /// </summary>
    public static List<EventEntry> generateListEventOpenWorkerEntries()
    {
        // Starts empty at default capacity and grows as the 25 entries are added. Nothing else
        // holds a reference to it until it is returned.
        List<EventEntry> listOpenWorkerEvent = new List<EventEntry>();
        // Every entry takes its arguments in this order: id, event type name, mission-name
        // language key, trigger name, worker type name, unlock level, the trigger and worker type
        // names again, then the dialogue list. EVENT_TYPE.DIALOG.ToString() yields "DIALOG" and
        // WORKER_TYPE.HOTOG_CEO.ToString() yields "HOTOG_CEO". These fields hold identifier text,
        // not localized text.
        listOpenWorkerEvent.Add(new EventEntry(1, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.HOTOG_CEO.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.HOTOG_CEO.ToString(), generateListEventOpenWorkerForHotdogCeo()));
        // Id 2 uses the QUICKBOARD_BIKERS type name. Its helper tags every line with
        // OPEN_QUICKBOARD_BIKERS, which is a separate enum member, so renaming one of the two does
        // not rename the other.
        listOpenWorkerEvent.Add(new EventEntry(2, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.QUICKBOARD_BIKERS.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.QUICKBOARD_BIKERS.ToString(), generateListEventOpenWorkerForQuickBoardBikers()));
        // All 25 entries pass the same KEY_LANGUAGE_MISSION_NAME_WORKER key as their third
        // argument. Inside this list the events differ only in id, worker type name and script,
        // never in this key.
        listOpenWorkerEvent.Add(new EventEntry(3, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(), generateListEventOpenWorkerForPubertyMiddleSchooler()));
        // Every entry passes ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER as the sixth argument.
        // Changing that one constant moves the unlock level of all 25 workers together; giving a
        // single worker its own level means passing another value on that worker's line only.
        listOpenWorkerEvent.Add(new EventEntry(4, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.CART_RACER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.CART_RACER.ToString(), generateListEventOpenWorkerForCartRacer()));
        // Ids are written by hand and go up by one per line with no gaps. Inserting a worker
        // mid-list means renumbering every later line so the ids stay unique and in order.
        listOpenWorkerEvent.Add(new EventEntry(5, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PYRAMID_SELLER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PYRAMID_SELLER.ToString(), generateListEventOpenWorkerForPyramidSeller()));
        // On every line the seventh and eighth arguments repeat the fourth and fifth exactly: the
        // WORKER trigger name and this worker's type name. Editing one pair without the other
        // makes the two copies disagree.
        listOpenWorkerEvent.Add(new EventEntry(6, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.GUITARIST.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.GUITARIST.ToString(), generateListEventOpenWorkerForGuitarist()));
        // Id 7 takes its script from generateListEventOpenWorkerForCoffePartTime. That helper's
        // lines carry the OPEN_COFFEE_CEO sub-trigger but COFFEE_PARTTIME dialogue keys. When
        // tracing this worker, search by the COFFEE_CEO enum member rather than by the helper's
        // name.
        listOpenWorkerEvent.Add(new EventEntry(7, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.COFFEE_CEO.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.COFFEE_CEO.ToString(), generateListEventOpenWorkerForCoffePartTime()));
        // Id 8 follows the same pattern as id 7. The PIZZA_CEO type uses
        // generateListEventOpenWorkerForPizzaPartTime, whose dialogue keys end in PIZZA_PARTTIME
        // while its sub-trigger and profile constants use PIZZA_CEO.
        listOpenWorkerEvent.Add(new EventEntry(8, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PIZZA_CEO.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PIZZA_CEO.ToString(), generateListEventOpenWorkerForPizzaPartTime()));
        // Id 9 uses the BOSS type. The next helper also names its local list listDialogBoss, but
        // each call creates its own list, so ids 9 and 10 never share dialogue lines.
        listOpenWorkerEvent.Add(new EventEntry(9, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.BOSS.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.BOSS.ToString(), generateListEventOpenWorkerForBoss()));
        // Id 10: WORKER_TYPE.HOMELESS.ToString() yields "HOMELESS", and the helper's sub-trigger
        // yields "OPEN_HOMELESS". In every one of the 25 pairs in this file, the sub-trigger name
        // is the type name with OPEN_ in front.
        listOpenWorkerEvent.Add(new EventEntry(10, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.HOMELESS.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.HOMELESS.ToString(), generateListEventOpenWorkerForHomeless()));
        // Id 11: like every entry here, its event type is DIALOG and its trigger is WORKER. The
        // list never mixes in other event types or triggers.
        listOpenWorkerEvent.Add(new EventEntry(11, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.JOBLESS.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.JOBLESS.ToString(), generateListEventOpenWorkerForJobless()));
        listOpenWorkerEvent.Add(new EventEntry(12, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.ARTIST.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.ARTIST.ToString(), generateListEventOpenWorkerForArtist()));
        // Id 13 (ACTOR): the dialogue helper runs before this Add call, so the helper's lookups
        // come before this entry is constructed, just as on every other line.
        listOpenWorkerEvent.Add(new EventEntry(13, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.ACTOR.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.ACTOR.ToString(), generateListEventOpenWorkerForActor()));
        listOpenWorkerEvent.Add(new EventEntry(14, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PILOT.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.PILOT.ToString(), generateListEventOpenWorkerForPilot()));
        // The returned list keeps insertion order, so position i holds the entry with id i + 1.
        // For example, position 14 holds this DEVELOPER entry, whose id is 15.
        listOpenWorkerEvent.Add(new EventEntry(15, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.DEVELOPER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.DEVELOPER.ToString(), generateListEventOpenWorkerForDeveloper()));
        listOpenWorkerEvent.Add(new EventEntry(16, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.TEACHER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.TEACHER.ToString(), generateListEventOpenWorkerForTeacher()));
        listOpenWorkerEvent.Add(new EventEntry(17, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.AMBULANCE_WORKER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.AMBULANCE_WORKER.ToString(), generateListEventOpenWorkerForAmbulanceWorker()));
        listOpenWorkerEvent.Add(new EventEntry(18, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(), generateListEventOpenWorkerForDepartmentStoreCeo()));
        listOpenWorkerEvent.Add(new EventEntry(19, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.BELLBOY.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.BELLBOY.ToString(), generateListEventOpenWorkerForBellBoy()));
        // The type name, sub-trigger, profile constant and language keys for this worker all use
        // the spelling MARKTER. ToString copies that spelling exactly, so any code that compares
        // these strings must use it too.
        listOpenWorkerEvent.Add(new EventEntry(20, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.MARKTER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.MARKTER.ToString(), generateListEventOpenWorkerForMarkter()));
        listOpenWorkerEvent.Add(new EventEntry(21, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.POLICE.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.POLICE.ToString(), generateListEventOpenWorkerForPolice()));
        // The helper's method name says FootballPlayer, but every constant it reads uses
        // FOOTBALL_PLATER, and so does the type string stored here by ToString.
        listOpenWorkerEvent.Add(new EventEntry(22, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.FOOTBALL_PLATER.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.FOOTBALL_PLATER.ToString(), generateListEventOpenWorkerForFootballPlayer()));
        listOpenWorkerEvent.Add(new EventEntry(23, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.AIRLINE_CEO.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.AIRLINE_CEO.ToString(), generateListEventOpenWorkerForAirlineCeo()));
        listOpenWorkerEvent.Add(new EventEntry(24, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.JUDGE.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.JUDGE.ToString(), generateListEventOpenWorkerForJudge()));
        // Id 25 is the last entry. After this line the list holds 25 entries and, since each
        // helper returns exactly three lines, 75 dialogue lines in all.
        listOpenWorkerEvent.Add(new EventEntry(25, MiningVillage.EVENT_TYPE.DIALOG.ToString(), LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.CANDIDATE.ToString(), MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER, MiningVillage.EVENT_TRIGGER.WORKER.ToString(), WORKER_TYPE.CANDIDATE.ToString(), generateListEventOpenWorkerForCandidate()));

        // The caller gets the only reference to this list. Because nothing is cached, changing it
        // does not affect any later call.
        return listOpenWorkerEvent;
    }

    /// <summary>
    /// Builds the three-line script for the HOTOG_CEO introduction, which entry id 1 uses. Each
    /// line gets, in order: its index, the sub-trigger name, false, a speaker name, a portrait path
    /// and the line text. Names and texts are fetched from LanguageManager.getDefault() while this
    /// method runs, so the language active at that moment decides the words. Calling again after a
    /// language switch looks them all up afresh.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForHotdogCeo()
    {
        // A new list on every call; the caller owns it, and it is not shared with any earlier
        // result.
        List<EventDialogueEntry> listDialogHotdogCeo = new List<EventDialogueEntry>();
        // Index 0 is spoken under the worker's localized name with the hotdog profile image. The
        // portrait path is the plain concatenation IMG_PROFILE_WORKER_PATH + PROFILE_HOTOG_CEO, so
        // any separator between folder and file name must already be part of one of the two
        // constants.
        listDialogHotdogCeo.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOTOG_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_1)));
        // Index 1 is the only line in this class whose speaker name comes from GetTextForUnit,
        // using the GOLD_HATCHLING unit key, instead of from the worker name table. Its portrait
        // is still the hotdog profile image, so the name and the picture for this line come from
        // different sources.
        listDialogHotdogCeo.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOTOG_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForUnit(LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_2)));
        // Index 2 goes back to the worker's own name. The dialogue keys run _1, _2, _3 alongside
        // indices 0, 1, 2, so in every script here the key suffix is the index plus one.
        listDialogHotdogCeo.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOTOG_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_3)));
        // Always exactly three lines, with indices 0 to 2, and each index equals its position in
        // the list.
        return listDialogHotdogCeo;
    }

    /// <summary>
    /// Builds the three-line script for the QUICKBOARD_BIKERS introduction, used by entry id 2.
    /// Unlike the hotdog script, all three lines use the worker's own localized name, so only the
    /// dialogue key changes from line to line.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForQuickBoardBikers()
    {
        List<EventDialogueEntry> listDialogQuickBoardBikers = new List<EventDialogueEntry>();
        // Each Add makes two lookups on LanguageManager.getDefault(): one for the speaker name and
        // one for the text. This method makes six lookups in total, and it fetches the name again
        // for every line rather than once.
        listDialogQuickBoardBikers.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_QUICKBOARD_BIKERS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_1)));
        // OPEN_QUICKBOARD_BIKERS.ToString() yields "OPEN_QUICKBOARD_BIKERS". All three lines carry
        // that same value, which is what ties them to one event.
        listDialogQuickBoardBikers.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_QUICKBOARD_BIKERS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_2)));
        // The final line reads key _3 at index 2. Adding a fourth line would mean index 3 and a _4
        // key constant, which must first exist in LanguageBase or this file will not compile.
        listDialogQuickBoardBikers.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_QUICKBOARD_BIKERS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_3)));
        return listDialogQuickBoardBikers;
    }

    /// <summary>
    /// Builds the script for entry id 3. The name, portrait and sub-trigger constants all share the
    /// PUBERTY_MIDDLE_SCHOOLER suffix, and the dialogue keys add _1 to _3 to it, so the suffix
    /// identifies every constant this method reads.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForPubertyMiddleSchooler()
    {
        List<EventDialogueEntry> listDialogPubertyMiddleSchooler = new List<EventDialogueEntry>();
        // The third constructor argument is false here, as it is on every line built in this
        // class.
        listDialogPubertyMiddleSchooler.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PUBERTY_MIDDLE_SCHOOLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_1)));
        // The order of the Add calls fixes the order of the lines. Reordering these calls without
        // renumbering their first argument would make the stored index and the list position
        // disagree.
        listDialogPubertyMiddleSchooler.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PUBERTY_MIDDLE_SCHOOLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_2)));
        // Last of the three lines. Its speaker and portrait are the same as on the two lines
        // before it, so all three show the same worker.
        listDialogPubertyMiddleSchooler.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PUBERTY_MIDDLE_SCHOOLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_3)));
        return listDialogPubertyMiddleSchooler;
    }

    /// <summary>
    /// Builds the three-line script for the CART_RACER introduction, used by entry id 4. It is
    /// public and static, so it can be called on its own to get just this script; that call returns
    /// a different list object from the one stored inside the EventEntry.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForCartRacer()
    {
        List<EventDialogueEntry> listDialogCartRacer = new List<EventDialogueEntry>();
        // The speaker name comes from GetTextForWorker and the portrait from the CART_RACER
        // profile constant. Both are resolved separately on each line, so changing one line's
        // constants affects only that line.
        listDialogCartRacer.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CART_RACER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_1)));
        // The middle line; only the dialogue key differs from the line before it.
        listDialogCartRacer.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CART_RACER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_2)));
        listDialogCartRacer.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CART_RACER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_3)));
        // Returns three lines in index order 0, 1, 2.
        return listDialogCartRacer;
    }

    /// <summary>
    /// Builds the script for the PYRAMID_SELLER introduction, used by entry id 5. Each call
    /// allocates three new EventDialogueEntry objects and performs six localization lookups.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForPyramidSeller()
    {
        List<EventDialogueEntry> listDialogPyramidSeller = new List<EventDialogueEntry>();
        // If a lookup throws on this first line, no list is returned, and the exception passes
        // through generateListEventOpenWorkerEntries to its caller.
        listDialogPyramidSeller.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PYRAMID_SELLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_1)));
        // Keeps the same sub-trigger, speaker and portrait as index 0; only the index and the text
        // key _2 change.
        listDialogPyramidSeller.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PYRAMID_SELLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_2)));
        listDialogPyramidSeller.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PYRAMID_SELLER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_3)));
        // The finished three-line script goes back to the caller, who owns it.
        return listDialogPyramidSeller;
    }

    /// <summary>
    /// Builds the script for the GUITARIST introduction, used by entry id 6.
    /// OPEN_GUITARIST.ToString() yields "OPEN_GUITARIST", and that exact string marks all three
    /// lines.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForGuitarist()
    {
        List<EventDialogueEntry> listDialogGuitarist = new List<EventDialogueEntry>();
        // Index 0 with dialogue key _1. The portrait path joins the shared worker image folder
        // constant with PROFILE_GUITARIST, with nothing added between them.
        listDialogGuitarist.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_GUITARIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_1)));
        listDialogGuitarist.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_GUITARIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_2)));
        // Index 2 is the last line, read from key _3.
        listDialogGuitarist.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_GUITARIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_3)));
        return listDialogGuitarist;
    }

    /// <summary>
    /// Builds the script for entry id 7. Its constants come from two naming families:
    /// OPEN_COFFEE_CEO for the sub-trigger, and the COFFEE_CEO worker name and profile, together
    /// with COFFEE_PARTTIME dialogue keys. Changes must touch both families to stay consistent.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForCoffePartTime()
    {
        // The local is named after the COFFEE_CEO worker, while the method name says PartTime.
        // Both refer to the same single script.
        List<EventDialogueEntry> listDialogCoffeCeo = new List<EventDialogueEntry>();
        // Speaker name from KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO, text from
        // KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_1.
        listDialogCoffeCeo.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_COFFEE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_1)));
        listDialogCoffeCeo.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_COFFEE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_2)));
        listDialogCoffeCeo.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_COFFEE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_3)));
        // Three lines, indices 0 to 2, for entry id 7.
        return listDialogCoffeCeo;
    }

    /// <summary>
    /// Builds the script for entry id 8. Like the coffee script, it reads PIZZA_CEO constants for
    /// sub-trigger, name and portrait, and PIZZA_PARTTIME keys for the dialogue text.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForPizzaPartTime()
    {
        List<EventDialogueEntry> listDialogPizzaCeo = new List<EventDialogueEntry>();
        // First line: index 0, key _1. Every field except the text is identical on all three
        // lines.
        listDialogPizzaCeo.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PIZZA_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_1)));
        listDialogPizzaCeo.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PIZZA_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_2)));
        listDialogPizzaCeo.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PIZZA_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_3)));
        // Returns the three-line pizza script for entry id 8.
        return listDialogPizzaCeo;
    }

    /// <summary>
    /// Builds the script for the BOSS introduction, used by entry id 9. Like every helper here, it
    /// keeps nothing after returning, so two calls produce lists that share no objects created by
    /// this method.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForBoss()
    {
        List<EventDialogueEntry> listDialogBoss = new List<EventDialogueEntry>();
        // Opens with index 0 under the BOSS worker name and profile image.
        listDialogBoss.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BOSS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_1)));
        listDialogBoss.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BOSS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_2)));
        // Closes the script with key _3 at index 2.
        listDialogBoss.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BOSS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_3)));
        return listDialogBoss;
    }

    /// <summary>
    /// Builds the script for the HOMELESS introduction, used by entry id 10. The local list is
    /// named listDialogBoss, but it belongs to this call alone, and every line in it uses HOMELESS
    /// constants.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForHomeless()
    {
        List<EventDialogueEntry> listDialogBoss = new List<EventDialogueEntry>();
        // All three lines carry the sub-trigger string "OPEN_HOMELESS", from
        // OPEN_HOMELESS.ToString().
        listDialogBoss.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOMELESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_1)));
        listDialogBoss.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOMELESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_2)));
        listDialogBoss.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_HOMELESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_3)));
        // Returns the homeless script; the local's name has no link to the list built for id 9.
        return listDialogBoss;
    }

    /// <summary>
    /// Builds the script for the JOBLESS introduction, used by entry id 11. The language manager is
    /// fetched anew in every argument that needs it rather than held in a local.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForJobless()
    {
        List<EventDialogueEntry> listDialogJobless = new List<EventDialogueEntry>();
        // Index 0 reads key _1. The key suffix stays one above the index on every line.
        listDialogJobless.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JOBLESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_1)));
        listDialogJobless.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JOBLESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_2)));
        listDialogJobless.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JOBLESS.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_3)));
        // Returns three lines for entry id 11.
        return listDialogJobless;
    }

    /// <summary>
    /// Builds the script for the ARTIST introduction, used by entry id 12.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForArtist()
    {
        List<EventDialogueEntry> listDialogArtist = new List<EventDialogueEntry>();
        // The speaker is the localized ARTIST worker name, the portrait is the worker image folder
        // followed by PROFILE_ARTIST, and the text is key _1.
        listDialogArtist.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ARTIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_1)));
        listDialogArtist.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ARTIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_2)));
        listDialogArtist.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ARTIST.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_3)));
        // Returns the artist script, indices 0 to 2.
        return listDialogArtist;
    }

    /// <summary>
    /// Builds the script for the ACTOR introduction, used by entry id 13. Because the text is
    /// looked up during this call, whatever LanguageManager.getDefault() returns at that moment
    /// supplies all six strings.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForActor()
    {
        List<EventDialogueEntry> listDialogActor = new List<EventDialogueEntry>();
        // First line of the actor script, index 0.
        listDialogActor.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ACTOR.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_1)));
        listDialogActor.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ACTOR.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_2)));
        listDialogActor.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_ACTOR.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_3)));
        // Returns three lines for entry id 13.
        return listDialogActor;
    }

    /// <summary>
    /// Builds the script for the PILOT introduction, used by entry id 14.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForPilot()
    {
        List<EventDialogueEntry> listDialogPilot = new List<EventDialogueEntry>();
        // Every argument except the index and the dialogue key is the same on all three lines, so
        // the script reads as one speaker with one portrait.
        listDialogPilot.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PILOT.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_1)));
        listDialogPilot.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PILOT.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_2)));
        listDialogPilot.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_PILOT.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_3)));
        // Returns the pilot script.
        return listDialogPilot;
    }

    /// <summary>
    /// Builds the script for the DEVELOPER introduction, used by entry id 15, which sits at
    /// position 14 of the full event list.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForDeveloper()
    {
        List<EventDialogueEntry> listDialogDeveloper = new List<EventDialogueEntry>();
        // Index 0 with key DEVELOPER_1. The profile path is the plain concatenation of the folder
        // constant and PROFILE_DEVELOPER.
        listDialogDeveloper.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEVELOPER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_1)));
        listDialogDeveloper.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEVELOPER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_2)));
        listDialogDeveloper.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEVELOPER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_3)));
        // Returns three lines for entry id 15.
        return listDialogDeveloper;
    }

    /// <summary>
    /// Builds the script for the TEACHER introduction, used by entry id 16.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForTeacher()
    {
        List<EventDialogueEntry> listDialogTeacher = new List<EventDialogueEntry>();
        // The sub-trigger "OPEN_TEACHER" is the WORKER_TYPE name TEACHER with OPEN_ in front,
        // following the pattern every pair in this class uses.
        listDialogTeacher.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_TEACHER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_1)));
        listDialogTeacher.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_TEACHER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_2)));
        listDialogTeacher.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_TEACHER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_3)));
        // Returns the teacher script.
        return listDialogTeacher;
    }

    /// <summary>
    /// Builds the script for the AMBULANCE_WORKER introduction, used by entry id 17. The local is
    /// called listDialogTAmbulanceWorker; the name has no effect beyond this method.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForAmbulanceWorker()
    {
        List<EventDialogueEntry> listDialogTAmbulanceWorker = new List<EventDialogueEntry>();
        // Speaker name, portrait and keys all use the AMBULANCE_WORKER suffix.
        listDialogTAmbulanceWorker.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AMBULANCE_WORKER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_1)));
        listDialogTAmbulanceWorker.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AMBULANCE_WORKER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_2)));
        listDialogTAmbulanceWorker.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AMBULANCE_WORKER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_3)));
        // Returns three lines for entry id 17.
        return listDialogTAmbulanceWorker;
    }

    /// <summary>
    /// Builds the script for the DEPARTMENT_STORE_CEO introduction, used by entry id 18.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForDepartmentStoreCeo()
    {
        List<EventDialogueEntry> listDialogDepartmentStoreCeo = new List<EventDialogueEntry>();
        // Index 0; the text key is the DEPARTMENT_STORE_CEO suffix plus _1.
        listDialogDepartmentStoreCeo.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEPARTMENT_STORE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_1)));
        listDialogDepartmentStoreCeo.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEPARTMENT_STORE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_2)));
        listDialogDepartmentStoreCeo.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_DEPARTMENT_STORE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_3)));
        // Returns the department store script.
        return listDialogDepartmentStoreCeo;
    }

    /// <summary>
    /// Builds the script for entry id 19. The method name is written BellBoy, while every constant
    /// it reads is written BELLBOY; the enum and key spellings are the ones that reach the stored
    /// strings.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForBellBoy()
    {
        List<EventDialogueEntry> listDialogBellBoy = new List<EventDialogueEntry>();
        // BELLBOY.ToString() with the OPEN_ prefix yields "OPEN_BELLBOY" on all three lines.
        listDialogBellBoy.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BELLBOY.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_1)));
        listDialogBellBoy.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BELLBOY.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_2)));
        listDialogBellBoy.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_BELLBOY.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_3)));
        // Returns three lines for entry id 19.
        return listDialogBellBoy;
    }

    /// <summary>
    /// Builds the script for entry id 20. Every constant here uses the MARKTER spelling, and the
    /// sub-trigger string is "OPEN_MARKTER".
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForMarkter()
    {
        List<EventDialogueEntry> listDialogMarkter = new List<EventDialogueEntry>();
        // Index 0 reads key MARKTER_1, and the speaker is the localized MARKTER worker name.
        listDialogMarkter.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_MARKTER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_1)));
        listDialogMarkter.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_MARKTER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_2)));
        listDialogMarkter.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_MARKTER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_3)));
        // Returns the three-line script for entry id 20.
        return listDialogMarkter;
    }

    /// <summary>
    /// Builds the script for the POLICE introduction, used by entry id 21.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForPolice()
    {
        List<EventDialogueEntry> listDialogPolice = new List<EventDialogueEntry>();
        // First of three lines, all sharing the POLICE speaker name and profile image.
        listDialogPolice.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_POLICE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_1)));
        listDialogPolice.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_POLICE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_2)));
        listDialogPolice.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_POLICE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_3)));
        // Returns the police script.
        return listDialogPolice;
    }

    /// <summary>
    /// Builds the script for entry id 22. Its method and local names say FootballPlayer, but the
    /// enum member, name key, profile constant and dialogue keys all use FOOTBALL_PLATER.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForFootballPlayer()
    {
        List<EventDialogueEntry> listDialogFootballPlayer = new List<EventDialogueEntry>();
        // The sub-trigger is "OPEN_FOOTBALL_PLATER" and the text key is FOOTBALL_PLATER_1.
        listDialogFootballPlayer.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_FOOTBALL_PLATER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_1)));
        listDialogFootballPlayer.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_FOOTBALL_PLATER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_2)));
        listDialogFootballPlayer.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_FOOTBALL_PLATER.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_3)));
        // Returns three lines for entry id 22.
        return listDialogFootballPlayer;
    }

    /// <summary>
    /// Builds the script for the AIRLINE_CEO introduction, used by entry id 23.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForAirlineCeo()
    {
        List<EventDialogueEntry> listDialogAirlineCeo = new List<EventDialogueEntry>();
        // Index 0 under the AIRLINE_CEO name and portrait; keys _1 to _3 follow across the three
        // lines.
        listDialogAirlineCeo.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AIRLINE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_1)));
        listDialogAirlineCeo.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AIRLINE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_2)));
        listDialogAirlineCeo.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_AIRLINE_CEO.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_3)));
        // Returns the airline script.
        return listDialogAirlineCeo;
    }

    /// <summary>
    /// Builds the script for the JUDGE introduction, used by entry id 24.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForJudge()
    {
        List<EventDialogueEntry> listDialogJudge = new List<EventDialogueEntry>();
        // Opens the judge script at index 0.
        listDialogJudge.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JUDGE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_1)));
        listDialogJudge.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JUDGE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_2)));
        listDialogJudge.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_JUDGE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_3)));
        // Returns three lines for entry id 24.
        return listDialogJudge;
    }

    /// <summary>
    /// Builds the script for the CANDIDATE introduction, used by entry id 25, the final entry of
    /// the event list. It has the same three-line shape as every helper in this class.
    /// </summary>
    public static List<EventDialogueEntry> generateListEventOpenWorkerForCandidate()
    {
        List<EventDialogueEntry> listDialogCandidate = new List<EventDialogueEntry>();
        // Index 0 reads key CANDIDATE_1 under the CANDIDATE worker name and portrait.
        listDialogCandidate.Add(new EventDialogueEntry(
                0, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CANDIDATE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_1)));
        listDialogCandidate.Add(new EventDialogueEntry(
                1, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CANDIDATE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_2)));
        // Final line of the final script. With it, the full build reaches 75 dialogue lines.
        listDialogCandidate.Add(new EventDialogueEntry(
                2, MiningVillage.EVENT_SUB_TRIGGER_WORKER.OPEN_CANDIDATE.ToString(), false,
                LanguageManager.getDefault().GetTextForWorker(LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE),
                MiningVillage.ConstantProfile.IMG_PROFILE_WORKER_PATH + MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
                LanguageManager.getDefault().GetTextForDialogue(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_3)));
        // Returns the candidate script, indices 0 to 2, to generateListEventOpenWorkerEntries or
        // to any direct caller.
        return listDialogCandidate;
    }
}
