/*
 * Levels at which the hatchling story's monologue beats trigger. They are evenly spaced every 5
 * levels from 5 to 110, twenty-two beats in all.
 */
namespace MiningVillage
{
    class ConstantEventStoryCondition
    {
        //-----------------------STORY EVENT CONDITION FOR HATCHLING-----------------------        
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_1 = 5 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_2 = 10 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_3 = 15 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_4 = 20 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_5 = 25 ;
        /// <summary>
        /// Beat 6 carries an event name instead of a number but keeps the 5-level spacing: 6 × 5 =
        /// 30.
        /// </summary>
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_LOOKIE = 30 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_7 = 35 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_8 = 40 ;
        /// <summary>
        /// Beat 9 is the same (9 × 5 = 45), and so is CHILD at beat 11 (11 × 5 = 55); inserting a
        /// beat would shift every later level by 5 to keep the spacing.
        /// </summary>
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_DRAGON = 45 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_10 = 50 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_CHILD = 55 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_12 = 60 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_13 = 65 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_14 = 70 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_15 = 75 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_16 = 80 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_17 = 85 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_18 = 90 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_19 = 95 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_20 = 100 ;
        /// <summary>
        /// After MONOLOGUE_20 at 100, two final beats follow at 105 and 110, so 110 is the highest
        /// story level.
        /// </summary>
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_WILLBE = 105 ;
        public static int STORY_HATCHLING_CONDITION_LEVEL_OF_ENDING = 110 ;
    }
}
