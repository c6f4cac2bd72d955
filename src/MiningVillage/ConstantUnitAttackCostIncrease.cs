/*
 * Lists one float attack cost increase for each of 13 unit types as public static fields open to
 * reassignment at run time, every one set to 1.0f, so no unit differs from another by this table.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitAttackCostIncrease
    {
        public static float GOLD_HATCHLING = 1.0f;

        public static float GOLD_DRAGON_LOOKIE = 1.0f;

        public static float GOLD_DRAGON = 1.0f;

        public static float GHOST = 1.0f;

        public static float BAT = 1.0f;

        public static float CACTUS_MONSTER = 1.0f;

        public static float PLANT_MONSTER = 1.0f;

        public static float SKELETON_KNIGHT = 1.0f;

        public static float SKELETON_MAGE = 1.0f;

        public static float SKELETON_ARCHER = 1.0f;

        public static float ROCK_GOLEM = 1.0f;

        public static float DEATH_KNIGHT = 1.0f;

        public static float RED_DRAGON = 1.0f;

    }//class
}//namespace
