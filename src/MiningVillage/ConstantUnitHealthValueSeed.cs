/*
 * Per-unit base health values, ranging from 40 for GHOST, BAT, CACTUS_MONSTER and PLANT_MONSTER up
 * to 300 for GOLD_DRAGON and RED_DRAGON, while the shared ConstantUnit.HEALTH_VALUE_SEED is 20.
 * Each value is ten times its growth value in ConstantUnitHealthValueIncrease.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitHealthValueSeed
    {
        public static float GOLD_HATCHLING = 200.0f;

        public static float GOLD_DRAGON_LOOKIE = 250.0f;

        public static float GOLD_DRAGON = 300.0f;

        public static float GHOST = 40.0f;

        public static float BAT = 40.0f;

        public static float CACTUS_MONSTER = 40.0f;

        public static float PLANT_MONSTER = 40.0f;

        public static float SKELETON_KNIGHT =80.0f;

        public static float SKELETON_MAGE = 80.0f;

        public static float SKELETON_ARCHER = 80.0f;

        public static float ROCK_GOLEM = 150.0f;

        public static float DEATH_KNIGHT = 80.0f;

        public static float RED_DRAGON = 300.0f;

      
    }//class
}//namespace
