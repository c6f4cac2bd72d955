/*
 * Unlock levels for game features; some are checked against the opening level and others against
 * the mine level.
 */
namespace MiningVillage
{
    class ConstantEventOpenCondition
    {
        //-----------------------INIT EVENT CONDITION-----------------------        
        public static int OPEN_MINE_CONDITION_LEVEL_OF_OPENING = 1 ;
        /// <summary>
        /// Fields with no initialiser are 0 until some code assigns them.
        /// </summary>
        public static int OPEN_PLANT_CONDITION_LEVEL_OF_OPENING;
        public static int OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING;
        
        //-----------------------MINE EVENT CONDITION-----------------------        
        public static int OPEN_HATHLING_CONDITION_LEVEL_OF_MINE = 3 ;
        //-----------------------INIT EVENT CONDITION-----------------------        
        public static int OPEN_BREATH_CONDITION_LEVEL_OF_OPENING;
        public static int OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING;
        public static int OPEN_GOODBUY_CONDITION_LEVEL_OF_OPENING = 7 ;
        
        
        //-----------------------MINE EVENT CONDITION-----------------------        
        public static int OPEN_MERCHANT_CONDITION_LEVEL_OF_MINE = 13 ;
        /// <summary>
        /// The mine-level gates widen by two each time: 13, then 21 (+8), 31 (+10), 43 (+12), 57
        /// (+14) and 73 (+16).
        /// </summary>
        public static int OPEN_MANPOWER_CONDITION_LEVEL_OF_MINE = 21 ;
        public static int OPEN_WAREHOUSE_CONDITION_LEVEL_OF_MINE = 31 ;
        public static int OPEN_MARKET_CONDITION_LEVEL_OF_MINE = 43 ;
        public static int OPEN_SMITHY_CONDITION_LEVEL_OF_MINE = 57 ;
        public static int OPEN_BATTLE_CONDITION_LEVEL_OF_MINE = 73 ;

    }
}
