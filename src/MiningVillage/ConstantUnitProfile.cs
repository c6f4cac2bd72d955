/*
 * Image names, without a folder, for 16 unit profiles: the 13 kinds used by the other per-unit
 * tables plus CACTUS_MOTHER, CACTUS_SON and MERCHANT. Each is unit_ followed by lower-case words
 * joined by underscores. ConstantUnit.IMAGE_PATH and ConstantProfile.IMG_PROFILE_UNIT_PATH both
 * hold Images/Profile/Unit/, so joining one of them with GHOST gives
 * Images/Profile/Unit/unit_ghost.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitProfile
    {
        public static string GOLD_HATCHLING = "unit_gold_hatchling";

        public static string GOLD_DRAGON_LOOKIE = "unit_gold_dragon_lookie";

        public static string GOLD_DRAGON = "unit_gold_dragon";

        public static string GHOST = "unit_ghost";

        public static string BAT = "unit_bat";

        public static string CACTUS_MONSTER = "unit_cactus_monster";

        public static string PLANT_MONSTER = "unit_plant_monster";

        public static string SKELETON_KNIGHT = "unit_skeleton_knight";

        public static string SKELETON_MAGE = "unit_skeleton_mage";

        public static string SKELETON_ARCHER = "unit_skeleton_archer";

        public static string ROCK_GOLEM = "unit_rock_golem";

        public static string DEATH_KNIGHT = "unit_death_knight";

        public static string RED_DRAGON = "unit_red_dragon";

        public static string CACTUS_MOTHER = "unit_cactus_mother";

        public static string CACTUS_SON = "unit_cactus_son";

        public static string MERCHANT = "unit_merchant";


    }//class
}//namespace
