/*
 * Builds a fixed catalogue of thirteen unit entries from constants in MiningVillage and
 * LanguageBase and wraps it in a ListUnitEntry. The public entry point,
 * loadListUnitEntriesAndCaching, goes to getNewConvertListUnitEntry, which calls
 * generateListUnitEntries to build the list. That path reads no stored data, so each call returns
 * freshly built objects. The private loadListUnitDao reads a ListUnitDao from DataCacheMananger
 * when one exists; the shown methods do not call it. The class has no fields, so calls share no
 * state and need no order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every member except the constructor is static, so callers use the class name and need no
/// instance.
/// </summary>
public class UnitListGenerator
{

    #region CONSTRUCTOR

    /// <summary>
    /// The constructor does nothing because the class holds no instance state; creating an instance
    /// gives no access to the static methods.
    /// </summary>
    public UnitListGenerator()
    {

    }

    #endregion



    #region ACTION FUNCTIONS

    // #. Get Unit List Dao from Database
    private static ListUnitDao loadListUnitDao()
    {
        // Asks the cache manager whether stored data exists before loading it, so
        // LoadListEnemyData is called only when the existence check returns true.
        bool check = DataCacheMananger.Instance.ExistListEnemyData();

        // Returns null when no stored data exists, so a caller must treat null as "nothing cached"
        // and not as an empty list.
        return check ? DataCacheMananger.Instance.LoadListEnemyData() : null;
    }

    // #. Load List Unit
    public static ListUnitEntry loadListUnitEntriesAndCaching()
    {
        // Starts as null, but the next assignment replaces it before the return, so null is never
        // returned from this path.
        ListUnitEntry response = null;

        // Builds a fresh list each time with no cache lookup or version check: two calls return
        // two separate ListUnitEntry objects with separate lists.
        response = getNewConvertListUnitEntry();

        // The result always holds all thirteen entries in the order generateListUnitEntries adds
        // them.
        return response;
    }

    /// <summary>
    /// Public, so other code can request a freshly built list directly without going through
    /// loadListUnitEntriesAndCaching; both give the same contents.
    /// </summary>
    public static ListUnitEntry getNewConvertListUnitEntry()
    {
        // The object initializer sets UnitEntries after ListUnitEntry's parameterless constructor
        // has run, so the generated list replaces any value that constructor might set.
        return new ListUnitEntry
        {
            UnitEntries = UnitListGenerator.generateListUnitEntries()
        };
    }

    /// <summary>
    /// Each UnitEntry gets 25 positional arguments in the same layout: an index, a name key, a
    /// story trigger string, profile, prefab, prefab path and uuid constants, the unit's own type
    /// string, a linked type string, a scale, then health and attack cost and value seeds and
    /// increases around fixed literals, an attack speed seed, and a closing false and 0.
    /// </summary>
    private static List<UnitEntry> generateListUnitEntries()
    {
        // A new list on every call, so a caller that adds to or removes from one result does not
        // change the list that another call returns.
        List<UnitEntry> unitEntries = new List<UnitEntry>();

        // Index 0: the gold hatchling. Its linked-type argument is UNIT_TYPE.GOLD_DRAGON_LOOKIE,
        // so this entry refers to the next entry's type. The 0 after the scale, the 0f and 0 after
        // the health values, the 0f after the attack values, and the closing false and 0 are the
        // same literals in every entry. Only the constants selected by the unit member and the
        // linked type differ.
        UnitEntry item1 = new UnitEntry
        (
            0,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.GOLD_HATCHLING,
            MiningVillage.ConstantUnitPrefab.GOLD_HATCHLING,
            MiningVillage.ConstantUnitPrefabPath.GOLD_HATCHLING,
            MiningVillage.ConstantUnitUuid.GOLD_HATCHLING,
            MiningVillage.UNIT_TYPE.GOLD_HATCHLING.ToString(),
            MiningVillage.UNIT_TYPE.GOLD_DRAGON_LOOKIE.ToString(),
            MiningVillage.ConstantUnitObjectScale.GOLD_HATCHLING,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.GOLD_HATCHLING,
            MiningVillage.ConstantUnitHealthCostIncrease.GOLD_HATCHLING,
            MiningVillage.ConstantUnitHealthValueSeed.GOLD_HATCHLING,
            MiningVillage.ConstantUnitHealthValueIncrease.GOLD_HATCHLING,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.GOLD_HATCHLING,
            MiningVillage.ConstantUnitAttackCostIncrease.GOLD_HATCHLING,
            MiningVillage.ConstantUnitAttackValueSeed.GOLD_HATCHLING,
            MiningVillage.ConstantUnitAttackValueIncrease.GOLD_HATCHLING,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.GOLD_HATCHLING,
            false,
            0
        );

        // Index 1: the gold dragon lookie. Its linked-type argument is UNIT_TYPE.GOLD_DRAGON, so
        // the three gold entries form a sequence: hatchling points to lookie, lookie points to
        // dragon.
        UnitEntry item2 = new UnitEntry
        (
            1,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitPrefab.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitPrefabPath.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitUuid.GOLD_DRAGON_LOOKIE,
            MiningVillage.UNIT_TYPE.GOLD_DRAGON_LOOKIE.ToString(),
            MiningVillage.UNIT_TYPE.GOLD_DRAGON.ToString(),
            MiningVillage.ConstantUnitObjectScale.GOLD_DRAGON_LOOKIE,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitHealthCostIncrease.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitHealthValueSeed.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitHealthValueIncrease.GOLD_DRAGON_LOOKIE,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitAttackCostIncrease.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitAttackValueSeed.GOLD_DRAGON_LOOKIE,
            MiningVillage.ConstantUnitAttackValueIncrease.GOLD_DRAGON_LOOKIE,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.GOLD_DRAGON_LOOKIE,
            false,
            0
        );

        // Index 2: the gold dragon. Its linked-type argument is string.Empty, so the gold sequence
        // ends here. Every entry after this also passes an empty string in that slot.
        UnitEntry item3 = new UnitEntry
        (
            2,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.GOLD_DRAGON,
            MiningVillage.ConstantUnitPrefab.GOLD_DRAGON,
            MiningVillage.ConstantUnitPrefabPath.GOLD_DRAGON,
            MiningVillage.ConstantUnitUuid.GOLD_DRAGON,
            MiningVillage.UNIT_TYPE.GOLD_DRAGON.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.GOLD_DRAGON,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.GOLD_DRAGON,
            MiningVillage.ConstantUnitHealthCostIncrease.GOLD_DRAGON,
            MiningVillage.ConstantUnitHealthValueSeed.GOLD_DRAGON,
            MiningVillage.ConstantUnitHealthValueIncrease.GOLD_DRAGON,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.GOLD_DRAGON,
            MiningVillage.ConstantUnitAttackCostIncrease.GOLD_DRAGON,
            MiningVillage.ConstantUnitAttackValueSeed.GOLD_DRAGON,
            MiningVillage.ConstantUnitAttackValueIncrease.GOLD_DRAGON,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.GOLD_DRAGON,
            false,
            0
        );

        // Index 3: ghost. Every constant group is indexed by the same GHOST member, so adding a
        // unit needs a matching member in each of the profile, prefab, path, uuid, scale, health,
        // attack and speed constant classes, or this will not compile.
        UnitEntry item4 = new UnitEntry
        (
            3,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_GHOST,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.GHOST,
            MiningVillage.ConstantUnitPrefab.GHOST,
            MiningVillage.ConstantUnitPrefabPath.GHOST,
            MiningVillage.ConstantUnitUuid.GHOST,
            MiningVillage.UNIT_TYPE.GHOST.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.GHOST,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.GHOST,
            MiningVillage.ConstantUnitHealthCostIncrease.GHOST,
            MiningVillage.ConstantUnitHealthValueSeed.GHOST,
            MiningVillage.ConstantUnitHealthValueIncrease.GHOST,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.GHOST,
            MiningVillage.ConstantUnitAttackCostIncrease.GHOST,
            MiningVillage.ConstantUnitAttackValueSeed.GHOST,
            MiningVillage.ConstantUnitAttackValueIncrease.GHOST,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.GHOST,
            false,
            0
        );

        // Index 4: bat, built with the same layout and literals as the entries before it, with no
        // linked type.
        UnitEntry item5 = new UnitEntry
        (
            4,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_BAT,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.BAT,
            MiningVillage.ConstantUnitPrefab.BAT,
            MiningVillage.ConstantUnitPrefabPath.BAT,
            MiningVillage.ConstantUnitUuid.BAT,
            MiningVillage.UNIT_TYPE.BAT.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.BAT,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.BAT,
            MiningVillage.ConstantUnitHealthCostIncrease.BAT,
            MiningVillage.ConstantUnitHealthValueSeed.BAT,
            MiningVillage.ConstantUnitHealthValueIncrease.BAT,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.BAT,
            MiningVillage.ConstantUnitAttackCostIncrease.BAT,
            MiningVillage.ConstantUnitAttackValueSeed.BAT,
            MiningVillage.ConstantUnitAttackValueIncrease.BAT,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.BAT,
            false,
            0
        );

        // Index 5: cactus monster. Like the other entries, its story trigger argument is the
        // string form of EVENT_SUB_TRIGGER_STORY.NULL.
        UnitEntry item6 = new UnitEntry
        (
            5,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.CACTUS_MONSTER,
            MiningVillage.ConstantUnitPrefab.CACTUS_MONSTER,
            MiningVillage.ConstantUnitPrefabPath.CACTUS_MONSTER,
            MiningVillage.ConstantUnitUuid.CACTUS_MONSTER,
            MiningVillage.UNIT_TYPE.CACTUS_MONSTER.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.CACTUS_MONSTER,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.CACTUS_MONSTER,
            MiningVillage.ConstantUnitHealthCostIncrease.CACTUS_MONSTER,
            MiningVillage.ConstantUnitHealthValueSeed.CACTUS_MONSTER,
            MiningVillage.ConstantUnitHealthValueIncrease.CACTUS_MONSTER,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.CACTUS_MONSTER,
            MiningVillage.ConstantUnitAttackCostIncrease.CACTUS_MONSTER,
            MiningVillage.ConstantUnitAttackValueSeed.CACTUS_MONSTER,
            MiningVillage.ConstantUnitAttackValueIncrease.CACTUS_MONSTER,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.CACTUS_MONSTER,
            false,
            0
        );

        // Index 6: plant monster, with an empty linked type and the shared zero and false
        // literals.
        UnitEntry item7 = new UnitEntry
        (
            6,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.PLANT_MONSTER,
            MiningVillage.ConstantUnitPrefab.PLANT_MONSTER,
            MiningVillage.ConstantUnitPrefabPath.PLANT_MONSTER,
            MiningVillage.ConstantUnitUuid.PLANT_MONSTER,
            MiningVillage.UNIT_TYPE.PLANT_MONSTER.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.PLANT_MONSTER,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.PLANT_MONSTER,
            MiningVillage.ConstantUnitHealthCostIncrease.PLANT_MONSTER,
            MiningVillage.ConstantUnitHealthValueSeed.PLANT_MONSTER,
            MiningVillage.ConstantUnitHealthValueIncrease.PLANT_MONSTER,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.PLANT_MONSTER,
            MiningVillage.ConstantUnitAttackCostIncrease.PLANT_MONSTER,
            MiningVillage.ConstantUnitAttackValueSeed.PLANT_MONSTER,
            MiningVillage.ConstantUnitAttackValueIncrease.PLANT_MONSTER,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.PLANT_MONSTER,
            false,
            0
        );

        // Index 7: skeleton knight, the first of three skeleton entries, which take consecutive
        // indexes 7, 8 and 9.
        UnitEntry item8 = new UnitEntry
        (
            7,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_KNIGHT,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitPrefab.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitPrefabPath.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitUuid.SKELETON_KNIGHT,
            MiningVillage.UNIT_TYPE.SKELETON_KNIGHT.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.SKELETON_KNIGHT,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitHealthCostIncrease.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitHealthValueSeed.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitHealthValueIncrease.SKELETON_KNIGHT,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitAttackCostIncrease.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitAttackValueSeed.SKELETON_KNIGHT,
            MiningVillage.ConstantUnitAttackValueIncrease.SKELETON_KNIGHT,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.SKELETON_KNIGHT,
            false,
            0
        );

        // Index 8: skeleton mage, using the SKELETON_MAGE members of each constant class.
        UnitEntry item9 = new UnitEntry
        (
            8,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_MAGE,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.SKELETON_MAGE,
            MiningVillage.ConstantUnitPrefab.SKELETON_MAGE,
            MiningVillage.ConstantUnitPrefabPath.SKELETON_MAGE,
            MiningVillage.ConstantUnitUuid.SKELETON_MAGE,
            MiningVillage.UNIT_TYPE.SKELETON_MAGE.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.SKELETON_MAGE,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.SKELETON_MAGE,
            MiningVillage.ConstantUnitHealthCostIncrease.SKELETON_MAGE,
            MiningVillage.ConstantUnitHealthValueSeed.SKELETON_MAGE,
            MiningVillage.ConstantUnitHealthValueIncrease.SKELETON_MAGE,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.SKELETON_MAGE,
            MiningVillage.ConstantUnitAttackCostIncrease.SKELETON_MAGE,
            MiningVillage.ConstantUnitAttackValueSeed.SKELETON_MAGE,
            MiningVillage.ConstantUnitAttackValueIncrease.SKELETON_MAGE,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.SKELETON_MAGE,
            false,
            0
        );

        // Index 9: skeleton archer, the last skeleton entry, again with no linked type.
        UnitEntry item10 = new UnitEntry
        (
            9,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_ARCHER,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.SKELETON_ARCHER,
            MiningVillage.ConstantUnitPrefab.SKELETON_ARCHER,
            MiningVillage.ConstantUnitPrefabPath.SKELETON_ARCHER,
            MiningVillage.ConstantUnitUuid.SKELETON_ARCHER,
            MiningVillage.UNIT_TYPE.SKELETON_ARCHER.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.SKELETON_ARCHER,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.SKELETON_ARCHER,
            MiningVillage.ConstantUnitHealthCostIncrease.SKELETON_ARCHER,
            MiningVillage.ConstantUnitHealthValueSeed.SKELETON_ARCHER,
            MiningVillage.ConstantUnitHealthValueIncrease.SKELETON_ARCHER,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.SKELETON_ARCHER,
            MiningVillage.ConstantUnitAttackCostIncrease.SKELETON_ARCHER,
            MiningVillage.ConstantUnitAttackValueSeed.SKELETON_ARCHER,
            MiningVillage.ConstantUnitAttackValueIncrease.SKELETON_ARCHER,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.SKELETON_ARCHER,
            false,
            0
        );

        // Index 10: death knight, built from the DEATH_KNIGHT constants with the shared literals.
        UnitEntry item11 = new UnitEntry
        (
            10,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_DEATH_KNIGHT,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.DEATH_KNIGHT,
            MiningVillage.ConstantUnitPrefab.DEATH_KNIGHT,
            MiningVillage.ConstantUnitPrefabPath.DEATH_KNIGHT,
            MiningVillage.ConstantUnitUuid.DEATH_KNIGHT,
            MiningVillage.UNIT_TYPE.DEATH_KNIGHT.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.DEATH_KNIGHT,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.DEATH_KNIGHT,
            MiningVillage.ConstantUnitHealthCostIncrease.DEATH_KNIGHT,
            MiningVillage.ConstantUnitHealthValueSeed.DEATH_KNIGHT,
            MiningVillage.ConstantUnitHealthValueIncrease.DEATH_KNIGHT,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.DEATH_KNIGHT,
            MiningVillage.ConstantUnitAttackCostIncrease.DEATH_KNIGHT,
            MiningVillage.ConstantUnitAttackValueSeed.DEATH_KNIGHT,
            MiningVillage.ConstantUnitAttackValueIncrease.DEATH_KNIGHT,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.DEATH_KNIGHT,
            false,
            0
        );

        // Index 11: rock golem, built from the ROCK_GOLEM constants.
        UnitEntry item12 = new UnitEntry
        (
            11,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_ROCK_GOLEM,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.ROCK_GOLEM,
            MiningVillage.ConstantUnitPrefab.ROCK_GOLEM,
            MiningVillage.ConstantUnitPrefabPath.ROCK_GOLEM,
            MiningVillage.ConstantUnitUuid.ROCK_GOLEM,
            MiningVillage.UNIT_TYPE.ROCK_GOLEM.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.ROCK_GOLEM,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.ROCK_GOLEM,
            MiningVillage.ConstantUnitHealthCostIncrease.ROCK_GOLEM,
            MiningVillage.ConstantUnitHealthValueSeed.ROCK_GOLEM,
            MiningVillage.ConstantUnitHealthValueIncrease.ROCK_GOLEM,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.ROCK_GOLEM,
            MiningVillage.ConstantUnitAttackCostIncrease.ROCK_GOLEM,
            MiningVillage.ConstantUnitAttackValueSeed.ROCK_GOLEM,
            MiningVillage.ConstantUnitAttackValueIncrease.ROCK_GOLEM,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.ROCK_GOLEM,
            false,
            0
        );

        // Index 12: red dragon, the highest index. A unit appended after it would take 13 so that
        // each first argument still matches the entry's position in the list.
        UnitEntry item13 = new UnitEntry
        (
            12,
            LanguageBase.KEY_LANGUAGE_UNIT_NAME_RED_DRAGON,
            MiningVillage.EVENT_SUB_TRIGGER_STORY.NULL.ToString(),
            MiningVillage.ConstantUnitProfile.RED_DRAGON,
            MiningVillage.ConstantUnitPrefab.RED_DRAGON,
            MiningVillage.ConstantUnitPrefabPath.RED_DRAGON,
            MiningVillage.ConstantUnitUuid.RED_DRAGON,
            MiningVillage.UNIT_TYPE.RED_DRAGON.ToString(),
            string.Empty,
            MiningVillage.ConstantUnitObjectScale.RED_DRAGON,
            0,
            MiningVillage.ConstantUnitHealthCostSeed.RED_DRAGON,
            MiningVillage.ConstantUnitHealthCostIncrease.RED_DRAGON,
            MiningVillage.ConstantUnitHealthValueSeed.RED_DRAGON,
            MiningVillage.ConstantUnitHealthValueIncrease.RED_DRAGON,
            0f,
            0,
            MiningVillage.ConstantUnitAttackCostSeed.RED_DRAGON,
            MiningVillage.ConstantUnitAttackCostIncrease.RED_DRAGON,
            MiningVillage.ConstantUnitAttackValueSeed.RED_DRAGON,
            MiningVillage.ConstantUnitAttackValueIncrease.RED_DRAGON,
            0f,
            MiningVillage.ConstantUnitAttackSpeedSeed.RED_DRAGON,
            false,
            0
        );

        // Add order decides list order. Because item1 through item13 carry first arguments 0
        // through 12, each entry's first argument equals its index in the returned list, for
        // example the list's element 3 is the ghost with index 3. Reordering these calls without
        // renumbering would break that match.
        unitEntries.Add(item1);
        unitEntries.Add(item2);
        unitEntries.Add(item3);
        unitEntries.Add(item4);
        unitEntries.Add(item5);
        unitEntries.Add(item6);
        unitEntries.Add(item7);
        unitEntries.Add(item8);
        unitEntries.Add(item9);
        unitEntries.Add(item10);
        unitEntries.Add(item11);
        unitEntries.Add(item12);
        unitEntries.Add(item13);

        // Returns exactly thirteen entries; this method has no path that yields an empty list or
        // null.
        return unitEntries;
    }

    #endregion
}
