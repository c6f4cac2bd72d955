/*
 * Lists one float attack value increase for each of the 13 unit types as public static fields,
 * ranging from 0.4f for GHOST, BAT, CACTUS_MONSTER and PLANT_MONSTER up to 3.0f for GOLD_DRAGON
 * and RED_DRAGON.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitAttackValueIncrease
    {
        public static float GOLD_HATCHLING = 2.0f;

        public static float GOLD_DRAGON_LOOKIE = 2.5f;

        public static float GOLD_DRAGON = 3.0f;

        public static float GHOST = 0.4f;

        public static float BAT = 0.4f;

        public static float CACTUS_MONSTER = 0.4f;

        public static float PLANT_MONSTER = 0.4f;

        public static float SKELETON_KNIGHT = 0.8f;

        public static float SKELETON_MAGE = 0.8f;

        public static float SKELETON_ARCHER = 0.8f;

        public static float ROCK_GOLEM = 1.5f;

        public static float DEATH_KNIGHT = 0.8f;

        public static float RED_DRAGON = 3.0f;

    }//class
}//namespace
