/*
 * Effect values for each helper pickaxe, in the same six materials by five grades as the upgrade
 * seeds. The normal values match ConstantUpgradeValueSeedOfAssistant exactly: a base that grows
 * tenfold per material, times grade factors 1, 2, 4, 6 and 8. The dev-mode values follow their own
 * flatter scheme rather than being a tenth of normal.
 */
namespace MiningVillage
{
    class ConstantEffectValueOfAssistant
    {
        /// <summary>
        /// This is also evaluated once at static initialisation, so DEV_UPGRADE_MODE has to be set
        /// before this class is first touched.
        /// </summary>
        public static float SHABBY_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1.0f : 10.0f;
        public static float COMMON_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 2.0f : 20.0f;
        public static float IMPROVED_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 4.0f : 40.0f;
        public static float ENHANCED_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 6.0f : 60.0f;
        public static float CUTTING_EDGE_STONE_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 8.0f : 80.0f;        
        
        /// <summary>
        /// From iron on, dev values rise by a fixed step within a material: iron goes 20, 22, 24,
        /// 26, 28, against 100 to 800 normally.
        /// </summary>
        public static float SHABBY_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 20.0f : 100.0f;
        public static float COMMON_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 22.0f : 200.0f;
        public static float IMPROVED_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 24.0f : 400.0f;
        public static float ENHANCED_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 26.0f : 600.0f;
        public static float CUTTING_EDGE_IRON_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 28.0f : 800.0f;        
        
        /// <summary>
        /// Silver in dev mode runs 50 to 58, with the same step of 2 as iron.
        /// </summary>
        public static float SHABBY_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 50.0f : 1000.0f;
        public static float COMMON_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 52.0f : 2000.0f;
        public static float IMPROVED_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 54.0f : 4000.0f;
        public static float ENHANCED_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 56.0f : 6000.0f;
        public static float CUTTING_EDGE_SILVER_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 58.0f : 8000.0f;        
                
        /// <summary>
        /// Gold in dev mode steps by 20, from 100 to 180, and adamantium does the same from 500 to
        /// 580.
        /// </summary>
        public static float SHABBY_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 100.0f : 10000.0f;
        public static float COMMON_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 120.0f : 20000.0f;
        public static float IMPROVED_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 140.0f : 40000.0f;
        public static float ENHANCED_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 160.0f : 60000.0f;
        public static float CUTTING_EDGE_GOLD_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 180.0f : 80000.0f;        

        public static float SHABBY_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 500.0f : 100000.0f;
        public static float COMMON_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 520.0f : 200000.0f;
        public static float IMPROVED_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 540.0f : 400000.0f;
        public static float ENHANCED_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 560.0f : 600000.0f;
        public static float CUTTING_EDGE_ADAMANTIUM_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 580.0f : 800000.0f;        
                
        /// <summary>
        /// Diamond in dev mode steps by 200, from 1000 to 1800, so CUTTING_EDGE_DIAMOND_PICKAXE is
        /// 1800 in dev mode against 8000000 normally.
        /// </summary>
        public static float SHABBY_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1000.0f : 1000000.0f;
        public static float COMMON_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1200.0f : 2000000.0f;
        public static float IMPROVED_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1400.0f : 4000000.0f;
        public static float ENHANCED_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1600.0f : 6000000.0f;
        public static float CUTTING_EDGE_DIAMOND_PICKAXE = ConstantDev.DEV_UPGRADE_MODE ? 1800.0f : 8000000.0f;        
    }
}
