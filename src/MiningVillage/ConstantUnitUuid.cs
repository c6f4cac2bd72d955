/*
 * Unit identifier strings taken from the UNIT_TYPE enum and computed once, when this class
 * initializes. An enum's ToString returns the member name, so GOLD_HATCHLING holds
 * "GOLD_HATCHLING". Renaming an enum member changes the matching string here, and a string saved
 * under the old name no longer equals it.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitUuid
    {
        public static string GOLD_HATCHLING = UNIT_TYPE.GOLD_HATCHLING.ToString();

        public static string GOLD_DRAGON_LOOKIE = UNIT_TYPE.GOLD_DRAGON_LOOKIE.ToString();

        public static string GOLD_DRAGON = UNIT_TYPE.GOLD_DRAGON.ToString();

        public static string GHOST = UNIT_TYPE.GHOST.ToString();

        public static string BAT = UNIT_TYPE.BAT.ToString();

        public static string CACTUS_MONSTER = UNIT_TYPE.CACTUS_MONSTER.ToString();

        public static string PLANT_MONSTER = UNIT_TYPE.PLANT_MONSTER.ToString();

        public static string SKELETON_KNIGHT = UNIT_TYPE.SKELETON_KNIGHT.ToString();

        public static string SKELETON_MAGE = UNIT_TYPE.SKELETON_MAGE.ToString();

        public static string SKELETON_ARCHER = UNIT_TYPE.SKELETON_ARCHER.ToString();

        public static string ROCK_GOLEM = UNIT_TYPE.ROCK_GOLEM.ToString();

        public static string DEATH_KNIGHT = UNIT_TYPE.DEATH_KNIGHT.ToString();

        public static string RED_DRAGON = UNIT_TYPE.RED_DRAGON.ToString();

      
    }//class
}//namespace
