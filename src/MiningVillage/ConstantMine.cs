/*
 * Mine tuning values: a bonus that needs a count of 20 and multiplies by 5, plus pick experience,
 * amount and cost, each with a base and a growth rate (0.05, 0.01 and 0.05).
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantMine
    {
        public static string MINE_NAME = "MINE";

        public static int MINE_BONUS_NEED_COUNT = 20;

        public static int MINE_BONUS_WORK_COUNT = 1;

        public static float MINE_PICK_BONUS_MULTIPLY = 5.0f;

        public static float PICK_EXP = 10.0f;

        public static float PICK_EXP_INCREASE_PERCENT = 0.05f;

        public static float PICK_AMOUNT = 1.0f;

        public static float PICK_AMOUNT_INCREASE_PERCENT = 0.01f;

        public static float PICK_COST = 10.0f;

        public static float PICK_COST_INCREASE_PERCENT = 0.05f;

    }//class
}//namespace
