/*
 * Static worker settings read by other code: two int levels (10 and 20), a worker type string,
 * increase percents held as fractions, a level multiplier and two animation names; none is const
 * or readonly, so all can be reassigned.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantWorker
    {
        public static int WORKER_LEVEL_FOR_OPEN_WORKER = 10;

        public static int WORKER_LEVEL_FOR_OPEN_SUBMARKET = 20;

        public static string WORKER_TYPE_FOR_OPEN_WORKER_AT_FIRST = "first";

        public static float BACKET_COST_INCREASE_PERCENT = 0.05f;

        public static float BACKET_AMOUNT_INCREASE_PERCENT = 0.01f;

        public static float TOOL_COST_INCREASE_PERCENT = 0.05f;

        public static float TOOL_AMOUNT_INCREASE_PERCENT = 0.01f;

        public static int MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL = 5;

        public static string ANIMATION_RUN = "run-01";

        public static string ANIMATION_BEATING = "beating-01";

    }//class
}//namespace
