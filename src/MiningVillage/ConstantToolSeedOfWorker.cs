/*
 * Derives each worker type's tool seed as its ConstantToolCostOfWorker value times
 * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED, under the same field names as the tool cost table.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// The products are taken once, when this class is first initialized, so a later assignment to
    /// a tool cost field does not reach the seed already computed here.
    /// </summary>
    public class ConstantToolSeedOfWorker
    {
        /// <summary>
        /// Because the tool costs match the worker costs and the multiplier is the same, this seed
        /// equals ConstantSeedOfWorker.HOTOG_CEO at 50 × m, and the same holds for every other
        /// field while the two cost tables agree.
        /// </summary>
        public static float HOTOG_CEO = ConstantToolCostOfWorker.HOTOG_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float QUICKBOARD_BIKERS = ConstantToolCostOfWorker.QUICKBOARD_BIKERS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PUBERTY_MIDDLE_SCHOOLER = ConstantToolCostOfWorker.PUBERTY_MIDDLE_SCHOOLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float CART_RACER = ConstantToolCostOfWorker.CART_RACER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PYRAMID_SELLER = ConstantToolCostOfWorker.PYRAMID_SELLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float GUITARIST = ConstantToolCostOfWorker.GUITARIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float COFFEE_CEO = ConstantToolCostOfWorker.COFFEE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// Seeds keep the ratios of their costs: PIZZA_CEO at 4250 × m is 85 times HOTOG_CEO at 50
        /// × m, up to float rounding.
        /// </summary>
        public static float PIZZA_CEO = ConstantToolCostOfWorker.PIZZA_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BOSS = ConstantToolCostOfWorker.BOSS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float HOMELESS = ConstantToolCostOfWorker.HOMELESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JOBLESS = ConstantToolCostOfWorker.JOBLESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ARTIST = ConstantToolCostOfWorker.ARTIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ACTOR = ConstantToolCostOfWorker.ACTOR * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PILOT = ConstantToolCostOfWorker.PILOT * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEVELOPER = ConstantToolCostOfWorker.DEVELOPER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float TEACHER = ConstantToolCostOfWorker.TEACHER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AMBULANCE_WORKER = ConstantToolCostOfWorker.AMBULANCE_WORKER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEPARTMENT_STORE_CEO = ConstantToolCostOfWorker.DEPARTMENT_STORE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BELLBOY = ConstantToolCostOfWorker.BELLBOY * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float MARKTER = ConstantToolCostOfWorker.MARKTER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float POLICE = ConstantToolCostOfWorker.POLICE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float FOOTBALL_PLATER = ConstantToolCostOfWorker.FOOTBALL_PLATER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AIRLINE_CEO = ConstantToolCostOfWorker.AIRLINE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JUDGE = ConstantToolCostOfWorker.JUDGE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// A new worker type needs a field here reading its new tool cost, since no entry is
        /// generated from the others.
        /// </summary>
        public static float CANDIDATE = ConstantToolCostOfWorker.CANDIDATE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

    }//class
}//namespace
