/*
 * Full prefab paths for the 13 unit kinds, each built as ConstantUnit.PREFAB_PATH followed by the
 * matching ConstantUnitPrefab name; GHOST, for example, becomes Prefabs/Unit/UnitGhost. The
 * concatenation runs once, when this class is first initialized. The runtime initializes
 * ConstantUnit and ConstantUnitPrefab before their fields are read, so both parts are set. A later
 * reassignment of either source field is not reflected in these strings.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitPrefabPath
    {
        public static string GOLD_HATCHLING = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.GOLD_HATCHLING;

        public static string GOLD_DRAGON_LOOKIE = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.GOLD_DRAGON_LOOKIE;

        public static string GOLD_DRAGON = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.GOLD_DRAGON;

        public static string GHOST = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.GHOST;

        public static string BAT = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.BAT;

        public static string CACTUS_MONSTER = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.CACTUS_MONSTER;

        public static string PLANT_MONSTER = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.PLANT_MONSTER;

        public static string SKELETON_KNIGHT = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.SKELETON_KNIGHT;

        public static string SKELETON_MAGE = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.SKELETON_MAGE;

        public static string SKELETON_ARCHER = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.SKELETON_ARCHER;

        public static string ROCK_GOLEM = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.ROCK_GOLEM;

        public static string DEATH_KNIGHT = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.DEATH_KNIGHT;

        public static string RED_DRAGON = ConstantUnit.PREFAB_PATH + ConstantUnitPrefab.RED_DRAGON;
        

    }//class
}//namespace
