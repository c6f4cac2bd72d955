/*
 * Maximum level per item. Only herb and feather set one, at 10; the rest have no initialiser and
 * stay 0 unless assigned.
 */
namespace MiningVillage
{
    class ConstantMaxLevelOfItem
    {
        public static int MAX_LEVEL_EXTRA_TOOL;
        public static int MAX_LEVEL_BACKET;

        public static int MAX_LEVEL_HERB = 10 ;
        public static int MAX_LEVEL_WEAPON;
        public static int MAX_LEVEL_SHIELD;
        public static int MAX_LEVEL_FEATHER =  10 ;
    }
}
