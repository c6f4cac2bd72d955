/*
 * Prefab file names for the 13 unit kinds, each "Unit" followed by the kind in PascalCase. The
 * names carry no folder. ConstantUnitPrefabPath joins each with ConstantUnit.PREFAB_PATH, so
 * GOLD_HATCHLING becomes Prefabs/Unit/UnitGoldHatchling, and renaming one here changes that full
 * path too.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitPrefab
    {
        public static string GOLD_HATCHLING = "UnitGoldHatchling";

        public static string GOLD_DRAGON_LOOKIE = "UnitGoldDragonLookie";

        public static string GOLD_DRAGON = "UnitGoldDragon";

        public static string GHOST = "UnitGhost";

        public static string BAT = "UnitBat";

        public static string CACTUS_MONSTER = "UnitCactusMonster";

        public static string PLANT_MONSTER = "UnitPlantMonster";

        public static string SKELETON_KNIGHT = "UnitSkeletonKnight";

        public static string SKELETON_MAGE = "UnitSkeletonMage";

        public static string SKELETON_ARCHER = "UnitSkeletonArcher";

        public static string ROCK_GOLEM = "UnitRockGolem";

        public static string DEATH_KNIGHT = "UnitDeathKnight";

        public static string RED_DRAGON = "UnitRedDragon";


    }//class
}//namespace
