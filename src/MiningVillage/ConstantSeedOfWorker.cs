/*
 * Derives each worker type's seed as its ConstantCostOfWorker cost times
 * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED, one public static float per type under the same field
 * name.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// C# runs these initializers when the class is first initialized, reading the cost fields at
    /// that moment, so a later assignment to a ConstantCostOfWorker field does not reach the seed
    /// already computed from it, and the two disagree until the seed is set as well.
    /// </summary>
    public class ConstantSeedOfWorker
    {
        /// <summary>
        /// With a multiplier m this is 50 × m; since every seed uses the same m, seeds keep the
        /// ratios of their costs, so QUICKBOARD_BIKERS comes out at 4 times this value (200 / 50).
        /// </summary>
        public static float HOTOG_CEO = ConstantCostOfWorker.HOTOG_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float QUICKBOARD_BIKERS = ConstantCostOfWorker.QUICKBOARD_BIKERS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PUBERTY_MIDDLE_SCHOOLER = ConstantCostOfWorker.PUBERTY_MIDDLE_SCHOOLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float CART_RACER = ConstantCostOfWorker.CART_RACER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PYRAMID_SELLER = ConstantCostOfWorker.PYRAMID_SELLER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float GUITARIST = ConstantCostOfWorker.GUITARIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float COFFEE_CEO = ConstantCostOfWorker.COFFEE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PIZZA_CEO = ConstantCostOfWorker.PIZZA_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BOSS = ConstantCostOfWorker.BOSS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float HOMELESS = ConstantCostOfWorker.HOMELESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JOBLESS = ConstantCostOfWorker.JOBLESS * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ARTIST = ConstantCostOfWorker.ARTIST * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float ACTOR = ConstantCostOfWorker.ACTOR * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float PILOT = ConstantCostOfWorker.PILOT * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEVELOPER = ConstantCostOfWorker.DEVELOPER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float TEACHER = ConstantCostOfWorker.TEACHER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AMBULANCE_WORKER = ConstantCostOfWorker.AMBULANCE_WORKER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float DEPARTMENT_STORE_CEO = ConstantCostOfWorker.DEPARTMENT_STORE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float BELLBOY = ConstantCostOfWorker.BELLBOY * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float MARKTER = ConstantCostOfWorker.MARKTER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float POLICE = ConstantCostOfWorker.POLICE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float FOOTBALL_PLATER = ConstantCostOfWorker.FOOTBALL_PLATER * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float AIRLINE_CEO = ConstantCostOfWorker.AIRLINE_CEO * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        public static float JUDGE = ConstantCostOfWorker.JUDGE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

        /// <summary>
        /// CANDIDATE pairs with the highest cost, 45050, so its seed is 45050 × m; a new worker
        /// type needs its own line here reading its new cost field, since no entry is derived from
        /// the others.
        /// </summary>
        public static float CANDIDATE = ConstantCostOfWorker.CANDIDATE * ConstantMarket.MULTIPLY_AT_COST_FOR_SEED;

    }//class
}//namespace
