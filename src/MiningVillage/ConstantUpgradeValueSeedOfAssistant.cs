/*
 * Upgrade seed values for each helper pickaxe, six materials by five grades. Within a material,
 * the grades multiply the material's base by 1, 2, 4, 6 and 8. Each material's base is ten times
 * the one before, so IMPROVED_SILVER_PICKAXE is 4 × 1000 = 4000. With ConstantDev.DEV_UPGRADE_MODE
 * set, every value is one tenth of normal, which gives 400 for the same pickaxe.
 */
namespace MiningVillage
{
    class ConstantUpgradeValueSeedOfAssistant
    {
        /// <summary>
        /// The ternary runs only once, when this class's static fields are initialised before first
        /// use, so flipping DEV_UPGRADE_MODE afterwards leaves these values as they were.
        /// </summary>
        public static float SHABBY_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1.0f : 10.0f;
        public static float COMMON_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 2.0f : 20.0f;
        public static float IMPROVED_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 4.0f : 40.0f;
        public static float ENHANCED_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 6.0f : 60.0f;
        public static float CUTTING_EDGE_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 8.0f : 80.0f;        
        
        /// <summary>
        /// Iron starts the next decade: 100 to 800 normally and 10 to 80 in dev mode.
        /// </summary>
        public static float SHABBY_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 10.0f : 100.0f;
        public static float COMMON_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 20.0f : 200.0f;
        public static float IMPROVED_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 40.0f : 400.0f;
        public static float ENHANCED_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 60.0f : 600.0f;
        public static float CUTTING_EDGE_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 80.0f : 800.0f;        
        
        public static float SHABBY_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 100.0f : 1000.0f;
        public static float COMMON_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 200.0f : 2000.0f;
        public static float IMPROVED_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 400.0f : 4000.0f;
        public static float ENHANCED_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 600.0f : 6000.0f;
        public static float CUTTING_EDGE_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 800.0f : 8000.0f;        
                
        /// <summary>
        /// Gold follows the same rule, so CUTTING_EDGE_GOLD_PICKAXE is 8 × 10000 = 80000.
        /// </summary>
        public static float SHABBY_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1000.0f : 10000.0f;
        public static float COMMON_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 2000.0f : 20000.0f;
        public static float IMPROVED_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 4000.0f : 40000.0f;
        public static float ENHANCED_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 6000.0f : 60000.0f;
        public static float CUTTING_EDGE_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 8000.0f : 80000.0f;        

        public static float SHABBY_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 10000.0f : 100000.0f;
        public static float COMMON_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 20000.0f : 200000.0f;
        public static float IMPROVED_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 40000.0f : 400000.0f;
        public static float ENHANCED_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 60000.0f : 600000.0f;
        public static float CUTTING_EDGE_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 80000.0f : 800000.0f;        
                
        /// <summary>
        /// Diamond values reach 8000000. A float holds whole numbers exactly up to 16777216, so
        /// every value in this table is stored exactly.
        /// </summary>
        public static float SHABBY_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 100000.0f : 1000000.0f;
        public static float COMMON_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 200000.0f : 2000000.0f;
        public static float IMPROVED_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 400000.0f : 4000000.0f;
        public static float ENHANCED_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 600000.0f : 6000000.0f;
        public static float CUTTING_EDGE_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 800000.0f : 8000000.0f;        
    }
}
