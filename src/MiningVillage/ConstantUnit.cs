/*
 * Shared unit settings: a helper that swaps ally and enemy, default health and attack seeds and
 * increases, a list cap of 10, and the image and prefab folders.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnit
    {

        /// <summary>
        /// Maps ALLY to ENEMY and ENEMY to ALLY. Any other value, NULL included, returns NULL, so
        /// applying it twice gives back the input only for the two sides.
        /// </summary>
        public static UNIT_IDENTIFY_TYPE oppsiteUnitIdentifyType(UNIT_IDENTIFY_TYPE unitIdentifyType)
        {
            if (unitIdentifyType == UNIT_IDENTIFY_TYPE.ALLY)
            {
                return UNIT_IDENTIFY_TYPE.ENEMY;
            }

            if (unitIdentifyType == UNIT_IDENTIFY_TYPE.ENEMY)
            {
                return UNIT_IDENTIFY_TYPE.ALLY;
            }

            return UNIT_IDENTIFY_TYPE.NULL;
        }

        public static int LIST_MAX = 10;

        public static float HEALTH_COST_SEED = 1.0f;

        public static float HEALTH_COST_INCREASE = 1.0f;

        public static float HEALTH_VALUE_SEED = 20.0f;

        public static float HEALTH_VALUE_INCREASE = 2.0f;

        public static float ATTACK_COST_SEED = 10.0f;

        public static float ATTACK_COST_INCREASE = 1.0f;

        public static float ATTACK_VALUE_SEED = 2.0f;

        public static float ATTACK_VALUE_INCREASE = 2.0f;

        public static float ATTACK_SPEED_SEED = 1.0f;


        public static int MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_ATTACK = 5;

        /// <summary>
        /// Same folder string as ConstantProfile.IMG_PROFILE_UNIT_PATH.
        /// </summary>
        public static string IMAGE_PATH = "Images/Profile/Unit/";

        /// <summary>
        /// ConstantUnitPrefabPath prepends this to each ConstantUnitPrefab name.
        /// </summary>
        public static string PREFAB_PATH = "Prefabs/Unit/";


       

    }//class
}//namespace
