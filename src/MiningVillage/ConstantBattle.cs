/*
 * Battle numbers: the mining level for the battle event, the chapter and stage markers, and the
 * seeds used as rewards for clearing stages.
 */
namespace MiningVillage
{
    class ConstantBattle
    {
        //--------------------------------------------------------------------------------------
        // BATTLE
        //--------------------------------------------------------------------------------------        
        public static string BATTLE_NAME = "BATTLE";
        public static int INIT_BATTLE_EVENT_MINING_LEVEL = 4 ;
        //--------------------------------------------------------------------------------------
        // BATTLE CHAPTER
        //--------------------------------------------------------------------------------------        
        public static int BATTLE_CHAPTER_START = 1 ;
        /// <summary>
        /// Chapters count from 1, and chapter 10 is marked special, nine chapters after the start.
        /// </summary>
        public static int BATTLE_CHAPTER_SPECIAL = 10 ;
        
        //--------------------------------------------------------------------------------------
        // BATTLE STAGE
        //--------------------------------------------------------------------------------------        
        public static int BATTLE_STAGE_START = 1 ;
        /// <summary>
        /// Within a chapter, stages also count from 1, with stage 7 marked for doubles and stage 10
        /// for the boss.
        /// </summary>
        public static int BATTLE_STAGE_OF_DOUBLE = 7 ;
        public static int BATTLE_STAGE_OF_BOSS = 10 ;
        
        //--------------------------------------------------------------------------------------
        // REWARD FOR STAGE CLEAR 
        //--------------------------------------------------------------------------------------        
        public static int BATTLE_REGENERATION_USE_REWARD_ITEM = 1 ;
        /// <summary>
        /// The chapter seed of 50 is five times the stage seed of 10.
        /// </summary>
        public static int BATTLE_STAGE_CLEAR_REWARD_CHAPTER_SEED = 50 ;        
        public static int BATTLE_STAGE_CLEAR_REWARD_STAGE_SEED = 10 ;
        /// <summary>
        /// These two have no initialiser, so they start at 0 and keep whatever value other code
        /// assigns, unlike the fixed seeds above.
        /// </summary>
        public static int BATTLE_CHAPTER_SEED;
        public static int BATTLE_STAGE_SEED;
        

    }
}
