/*
 * Uniform scale for each of the 13 unit kinds. The gold line grows 2, 3, 4 from GOLD_HATCHLING to
 * GOLD_DRAGON. GHOST, BAT, CACTUS_MONSTER and PLANT_MONSTER stay at 1, and the other six,
 * RED_DRAGON included, use 1.5. A reader gets a copy of the struct, but code that assigns to one
 * of these fields changes it for every later reader.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitObjectScale
    {
        public static Vector3 GOLD_HATCHLING = new Vector3(2.0f, 2.0f, 2.0f);

        public static Vector3 GOLD_DRAGON_LOOKIE = new Vector3(3.0f, 3.0f, 3.0f);

        public static Vector3 GOLD_DRAGON = new Vector3(4.0f, 4.0f, 4.0f);

        public static Vector3 GHOST = new Vector3(1.0f, 1.0f, 1.0f);

        public static Vector3 BAT = new Vector3(1.0f, 1.0f, 1.0f);

        public static Vector3 CACTUS_MONSTER = new Vector3(1.0f, 1.0f, 1.0f);

        public static Vector3 PLANT_MONSTER = new Vector3(1.0f, 1.0f, 1.0f);

        public static Vector3 SKELETON_KNIGHT = new Vector3(1.5f, 1.5f, 1.5f);

        public static Vector3 SKELETON_MAGE = new Vector3(1.5f, 1.5f, 1.5f);

        public static Vector3 SKELETON_ARCHER = new Vector3(1.5f, 1.5f, 1.5f);

        public static Vector3 ROCK_GOLEM = new Vector3(1.5f, 1.5f, 1.5f);

        public static Vector3 DEATH_KNIGHT = new Vector3(1.5f, 1.5f, 1.5f);

        public static Vector3 RED_DRAGON = new Vector3(1.5f, 1.5f, 1.5f);
      
    }//class
}//namespace
