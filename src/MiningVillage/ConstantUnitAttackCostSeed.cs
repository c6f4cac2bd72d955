/*
 * Per-unit attack cost seeds for 13 unit kinds. Every entry is 5.0, half the shared
 * ConstantUnit.ATTACK_COST_SEED of 10.0. The same 13 field names, from GOLD_HATCHLING to
 * RED_DRAGON, recur across the per-unit tables.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitAttackCostSeed
    {
        public static float GOLD_HATCHLING = 5.0f;

        public static float GOLD_DRAGON_LOOKIE = 5.0f;

        public static float GOLD_DRAGON = 5.0f;

        public static float GHOST = 5.0f;

        public static float BAT = 5.0f;

        public static float CACTUS_MONSTER = 5.0f;

        public static float PLANT_MONSTER = 5.0f;

        public static float SKELETON_KNIGHT = 5.0f;

        public static float SKELETON_MAGE = 5.0f;

        public static float SKELETON_ARCHER = 5.0f;

        public static float ROCK_GOLEM = 5.0f;

        public static float DEATH_KNIGHT = 5.0f;

        public static float RED_DRAGON = 5.0f;

      
    }//class
}//namespace
