/*
 * String identifiers for the thirty helper pickaxes, one per material and grade. Each identifier
 * is the lower-case form of its own field name. The field names match those in
 * ConstantUpgradeValueSeedOfAssistant and ConstantEffectValueOfAssistant, so a single name leads
 * to the identifier, the seed and the effect value.
 */
namespace MiningVillage
{
    class ConstantProfileOfAssistant
    {
        /// <summary>
        /// The grade prefix of each identifier is the lower-case form of a ConstantGroupOfAssistant
        /// value: SHABBY becomes shabby_, and CUTTING_EDGE becomes cutting_edge_ with its
        /// underscore kept.
        /// </summary>
        public static string SHABBY_STONE_PICKAXE= "shabby_stone_pickaxe";
        public static string COMMON_STONE_PICKAXE= "common_stone_pickaxe";
        public static string IMPROVED_STONE_PICKAXE= "improved_stone_pickaxe";
        public static string ENHANCED_STONE_PICKAXE= "enhanced_stone_pickaxe";
        public static string CUTTING_EDGE_STONE_PICKAXE= "cutting_edge_stone_pickaxe";
        
        public static string SHABBY_IRON_PICKAXE= "shabby_iron_pickaxe";
        public static string COMMON_IRON_PICKAXE= "common_iron_pickaxe";
        public static string IMPROVED_IRON_PICKAXE= "improved_iron_pickaxe";
        public static string ENHANCED_IRON_PICKAXE= "enhanced_iron_pickaxe";
        public static string CUTTING_EDGE_IRON_PICKAXE= "cutting_edge_iron_pickaxe";
        
        public static string SHABBY_SILVER_PICKAXE= "shabby_silver_pickaxe";
        public static string COMMON_SILVER_PICKAXE= "common_silver_pickaxe";
        public static string IMPROVED_SILVER_PICKAXE= "improved_silver_pickaxe";
        public static string ENHANCED_SILVER_PICKAXE= "enhanced_silver_pickaxe";
        public static string CUTTING_EDGE_SILVER_PICKAXE= "cutting_edge_silver_pickaxe";
        
        public static string SHABBY_GOLD_PICKAXE= "shabby_gold_pickaxe";
        public static string COMMON_GOLD_PICKAXE= "common_gold_pickaxe";
        public static string IMPROVED_GOLD_PICKAXE= "improved_gold_pickaxe";
        public static string ENHANCED_GOLD_PICKAXE= "enhanced_gold_pickaxe";
        public static string CUTTING_EDGE_GOLD_PICKAXE= "cutting_edge_gold_pickaxe";
        
        /// <summary>
        /// Adamantium sits between gold and diamond, the same place it holds in the value tables,
        /// where its base is 100000.
        /// </summary>
        public static string SHABBY_ADAMANTIUM_PICKAXE= "shabby_adamantium_pickaxe";
        public static string COMMON_ADAMANTIUM_PICKAXE= "common_adamantium_pickaxe";
        public static string IMPROVED_ADAMANTIUM_PICKAXE= "improved_adamantium_pickaxe";
        public static string ENHANCED_ADAMANTIUM_PICKAXE= "enhanced_adamantium_pickaxe";
        public static string CUTTING_EDGE_ADAMANTIUM_PICKAXE= "cutting_edge_adamantium_pickaxe";
        
        /// <summary>
        /// Renaming a field here without renaming its twins in the seed and effect tables breaks
        /// the one-to-one match across the three tables.
        /// </summary>
        public static string SHABBY_DIAMOND_PICKAXE= "shabby_diamond_pickaxe";
        public static string COMMON_DIAMOND_PICKAXE= "common_diamond_pickaxe";
        public static string IMPROVED_DIAMOND_PICKAXE= "improved_diamond_pickaxe";
        public static string ENHANCED_DIAMOND_PICKAXE= "enhanced_diamond_pickaxe";
        public static string CUTTING_EDGE_DIAMOND_PICKAXE= "cutting_edge_diamond_pickaxe";
    }
}
