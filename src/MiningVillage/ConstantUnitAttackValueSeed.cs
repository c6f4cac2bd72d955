/*
 * Static float values, one field per unit kind, read by other code; none is const or readonly, so
 * any code can change a value for the rest of the run.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitAttackValueSeed
    {
        public static float GOLD_HATCHLING = 20.0f;

        public static float GOLD_DRAGON_LOOKIE = 25.0f;

        public static float GOLD_DRAGON = 30.0f;

        public static float GHOST = 4.0f;

        public static float BAT = 4.0f;

        public static float CACTUS_MONSTER = 4.0f;

        public static float PLANT_MONSTER = 4.0f;

        public static float SKELETON_KNIGHT = 8.0f;

        public static float SKELETON_MAGE = 8.0f;

        public static float SKELETON_ARCHER = 8.0f;

        public static float ROCK_GOLEM = 15.0f;

        public static float DEATH_KNIGHT = 8.0f;

        public static float RED_DRAGON = 30.0f;

    }//class
}//namespace
