/*
 * Holds an overall version string and one version string per stored module; most are "1", while
 * worker and sub-market are "2".
 */
namespace MiningVillage
{
    class ConstantCacheVersion
    {
        /// <summary>
        /// These are public static fields rather than const or readonly, so they are read at run
        /// time and any code can reassign them.
        /// </summary>
        public static string VERSION = "1.1.6";
        
        /// <summary>
        /// Each module has its own string, so one can change without touching the others.
        /// </summary>
        public static string VERSION_Of_PLAYER_CURRENTLY = "1";
        public static string VERSION_Of_MINE_CURRENTLY= "1";

        public static string VERSION_Of_MAN_POWER_CURRENTLY= "1";
        public static string VERSION_Of_MERCHANT_CURRENTLY= "1";

        public static string VERSION_Of_WAREHOUSE_CURRENTLY= "1";
        public static string VERSION_Of_MARKET_CURRENTLY= "1";
        public static string VERSION_Of_SMITHY_CURRENTLY = "1";

        public static string VERSION_Of_ASSISTANT_CURRENTLY = "1";
        public static string VERSION_Of_WORKER_CURRENTLY= "2";
        public static string VERSION_Of_SUB_MARKET_CURRENTLY= "2";

        public static string VERSION_Of_ITEM_CURRENTLY= "1";
        public static string VERSION_Of_MATERIAL_CURRENTLY= "1";

        public static string VERSION_Of_BATTLE_CURRENTLY= "1";
        public static string VERSION_Of_UNIT_CURRENTLY= "1";
        
        public static string VERSION_Of_ALLY_CURRENTLY= "1";
        public static string VERSION_Of_ENEMY_CURRENTLY= "1";
    }
}
