/*
 * Effect fractions for each item: 0.05 for most and 0.1 for herb and feather.
 */
namespace MiningVillage
{
    class ConstantEffectOfItem
    {
        //--------------------------------------------------------------------------------------
        // EFFECT
        //--------------------------------------------------------------------------------------        
        public static float ITEM_NAME_EXTRA_TOOL = 0.05f ;
        public static float ITEM_NAME_BACKET = 0.05f ;

        /// <summary>
        /// Herb and feather, the two 0.1 items, are also the two with cost multiplier 3 and max
        /// level 10 in the neighbouring tables.
        /// </summary>
        public static float ITEM_NAME_HERB = 0.1f ;
        public static float ITEM_NAME_WEAPON = 0.05f ;
        public static float ITEM_NAME_SHIELD = 0.05f ;
        public static float ITEM_NAME_FEATHER =  0.1f ;
    }
}
