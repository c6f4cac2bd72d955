/*
 * Integer cost multiplier per item: 1 for most, 3 for herb and feather.
 */
namespace MiningVillage
{
    class ConstantCostOperMultiplyOfItem
    {
        public static int COST_EXTRA_TOOL = 1 ;
        public static int COST_BACKET = 1 ;
        public static int COST_HERB = 3 ;
        public static int COST_WEAPON = 1 ;
        public static int COST_SHIELD = 1 ;
        public static int COST_FEATHER =  3 ;
    }
}
