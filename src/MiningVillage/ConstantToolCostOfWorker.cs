/*
 * Sets one float tool cost for each of the 25 worker types as public static fields, with the same
 * numbers as ConstantCostOfWorker field by field, and ConstantToolSeedOfWorker scales each by the
 * market factor.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// The two cost tables share values but not storage: reassigning a field here leaves the worker
    /// cost of the same name, and its worker seed, as they were.
    /// </summary>
    public class ConstantToolCostOfWorker
    {
        public static float HOTOG_CEO = 50.0f;

        public static float QUICKBOARD_BIKERS = 200.0f;

        public static float PUBERTY_MIDDLE_SCHOOLER = 500.0f;

        public static float CART_RACER = 950.0f;

        public static float PYRAMID_SELLER = 1550.0f;

        public static float GUITARIST = 2300.0f;

        public static float COFFEE_CEO = 3200.0f;

        public static float PIZZA_CEO = 4250.0f;

        public static float BOSS = 5450.0f;

        public static float HOMELESS = 6800.0f;

        public static float JOBLESS = 8300.0f;

        public static float ARTIST = 9950.0f;

        public static float ACTOR = 11750.0f;

        public static float PILOT = 13700.0f;

        public static float DEVELOPER = 15800.0f;

        public static float TEACHER = 18050.0f;

        public static float AMBULANCE_WORKER = 20450.0f;

        public static float DEPARTMENT_STORE_CEO = 23000.0f;

        public static float BELLBOY = 25700.0f;

        public static float MARKTER = 28550.0f;

        public static float POLICE = 31550.0f;

        public static float FOOTBALL_PLATER = 34700.0f;

        public static float AIRLINE_CEO = 38000.0f;

        public static float JUDGE = 41450.0f;

        public static float CANDIDATE = 45050.0f;

    }//class
}//namespace
