/*
 * Market settings: a "first" type string, two tax-fee growth rates, and the 0.3 factor that
 * ConstantSeedOfSubMarket applies to each sub-market cost.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantMarket
    {
        public static string SUBMARKET_TYPE_FOR_OPEN_SUBMARKET_AT_FIRST = "first";

        public static float TAXFEE_COST_INCREASE_PERCENT = 0.05f;

        public static float TAXFEE_AMOUNT_INCREASE_PERCENT = 0.01f;

        public static float MULTIPLY_AT_COST_FOR_SEED = 0.3f;

    }//class
}//namespace
