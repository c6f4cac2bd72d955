/*
 * Starting seed for each of the 25 sub-market entries, computed as its ConstantCostOfSubMarket
 * cost times ConstantMarket.MULTIPLY_AT_COST_FOR_SEED (0.3). The values are computed once, when
 * this class is first used. The runtime initializes both source classes before their fields are
 * read, but a later change to a cost or to the factor is not reflected here.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantSeedOfSubMarket
    {
        /// <summary>
        /// 50 × 0.3f gives about 15; 0.3f is not exact in binary, so the stored float can differ
        /// slightly from 15.
        /// </summary>
        public static float HOTOG_CEO = ConstantCostOfSubMarket.HOTOG_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float QUICKBOARD_BIKERS = ConstantCostOfSubMarket.QUICKBOARD_BIKERS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PUBERTY_MIDDLE_SCHOOLER = ConstantCostOfSubMarket.PUBERTY_MIDDLE_SCHOOLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float CART_RACER = ConstantCostOfSubMarket.CART_RACER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PYRAMID_SELLER = ConstantCostOfSubMarket.PYRAMID_SELLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// 2300 × 0.3 gives about 690.
        /// </summary>
        public static float GUITARIST = ConstantCostOfSubMarket.GUITARIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float COFFEE_CEO = ConstantCostOfSubMarket.COFFEE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PIZZA_CEO = ConstantCostOfSubMarket.PIZZA_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BOSS = ConstantCostOfSubMarket.BOSS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float HOMELESS = ConstantCostOfSubMarket.HOMELESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JOBLESS = ConstantCostOfSubMarket.JOBLESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ARTIST = ConstantCostOfSubMarket.ARTIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ACTOR = ConstantCostOfSubMarket.ACTOR * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// Every seed is its cost scaled by one factor, so the gaps between seeds grow by 45 each
        /// step, which is 0.3 of the 150 growth in costs.
        /// </summary>
        public static float PILOT = ConstantCostOfSubMarket.PILOT * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEVELOPER = ConstantCostOfSubMarket.DEVELOPER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float TEACHER = ConstantCostOfSubMarket.TEACHER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AMBULANCE_WORKER = ConstantCostOfSubMarket.AMBULANCE_WORKER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEPARTMENT_STORE_CEO = ConstantCostOfSubMarket.DEPARTMENT_STORE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BELLBOY = ConstantCostOfSubMarket.BELLBOY * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float MARKTER = ConstantCostOfSubMarket.MARKTER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float POLICE = ConstantCostOfSubMarket.POLICE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float FOOTBALL_PLATER = ConstantCostOfSubMarket.FOOTBALL_PLATER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AIRLINE_CEO = ConstantCostOfSubMarket.AIRLINE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JUDGE = ConstantCostOfSubMarket.JUDGE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// 45050 × 0.3 gives about 13515, the largest seed.
        /// </summary>
        public static float CANDIDATE = ConstantCostOfSubMarket.CANDIDATE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;


    }//class
}//namespace
