/*
 * Folders and file-name prefixes for profile images under Images/Profile/. The worker pair and the
 * sub-market pair each hold identical strings. The assistant and item _PATH entries add a file
 * prefix, so Images/Profile/Item/ becomes Images/Profile/Item/Item_.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantProfile
    {
        public static string IMG_PROFILE_WORKER = "Images/Profile/Worker/";

        public static string IMG_PROFILE_WORKER_PATH = "Images/Profile/Worker/";

        public static string IMG_PROFILE_SUBMARKET = "Images/Profile/SubMarket/";

        public static string IMG_PROFILE_SUBMARKET_PATH = "Images/Profile/SubMarket/";

        public static string IMG_PROFILE_UNIT_PATH = "Images/Profile/Unit/";

        public static string IMG_PROFILE_NPC_PATH = "Images/Profile/Npc/";

        public static string IMG_PROFILE_ASSISTANT = "Images/Profile/Assistant/";

        public static string IMG_PROFILE_ASSISTANT_PATH = "Images/Profile/Assistant/Assistant_";

        public static string IMG_PROFILE_ITEM = "Images/Profile/Item/";

        public static string IMG_PROFILE_ITEM_PATH = "Images/Profile/Item/Item_";

        public static string IMG_PROFILE_MATERIAL = "Images/Profile/Material/";

        /// <summary>
        /// Static initializers run in textual order, so IMG_PROFILE_MATERIAL has to stay above this
        /// block. If it were declared after it, it would still be null here, and string
        /// concatenation would treat it as empty, leaving just material_name_backet.
        /// </summary>
        public static string IMG_PROFILE_MATERIAL_BACKET = IMG_PROFILE_MATERIAL + "material_name_backet";

        public static string IMG_PROFILE_MATERIAL_EXTRA_TOOL = IMG_PROFILE_MATERIAL + "material_name_extra_tool";

        public static string IMG_PROFILE_MATERIAL_WEAPON = IMG_PROFILE_MATERIAL + "material_name_weapon";

        public static string IMG_PROFILE_MATERIAL_SHIELD = IMG_PROFILE_MATERIAL + "material_name_shield";

        public static string IMG_PROFILE_MATERIAL_HERB = IMG_PROFILE_MATERIAL + "material_name_herb";

        public static string IMG_PROFILE_MATERIAL_FEATHER = IMG_PROFILE_MATERIAL + "material_name_feather";
       

    }//class
}//namespace
