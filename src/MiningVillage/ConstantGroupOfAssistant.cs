/*
 * The five grade names for helper pickaxes, in upper case and in the same order as the grades in
 * the pickaxe tables.
 */
namespace MiningVillage
{
    class ConstantGroupOfAssistant
    {
        public static string SHABBY= "SHABBY";
        public static string COMMON= "COMMON";
        public static string IMPROVED= "IMPROVED";
        public static string ENHANCED= "ENHANCED";
        public static string CUTTING_EDGE= "CUTTING_EDGE";
    }
}
