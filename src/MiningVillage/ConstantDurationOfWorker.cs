/*
 * Keeps one float duration for each of the 25 worker types, all set to 1.0f, as public static
 * fields that stay open to reassignment at run time.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// Since every entry holds the same value, this table alone makes no worker differ from
    /// another, and changing one field affects only the worker it names.
    /// </summary>
    public class ConstantDurationOfWorker
    {
        public static float DURATION_HOTOG_CEO = 1.0f;

        public static float DURATION_QUICKBOARD_BIKERS = 1.0f;

        public static float DURATION_PUBERTY_MIDDLE_SCHOOLER = 1.0f;

        public static float DURATION_CART_RACER = 1.0f;

        public static float DURATION_PYRAMID_SELLER = 1.0f;

        public static float DURATION_GUITARIST = 1.0f;

        public static float DURATION_COFFEE_CEO = 1.0f;

        public static float DURATION_PIZZA_CEO = 1.0f;

        public static float DURATION_BOSS = 1.0f;

        public static float DURATION_HOMELESS = 1.0f;

        public static float DURATION_JOBLESS = 1.0f;

        public static float DURATION_ARTIST = 1.0f;

        public static float DURATION_ACTOR = 1.0f;

        public static float DURATION_PILOT = 1.0f;

        public static float DURATION_DEVELOPER = 1.0f;

        public static float DURATION_TEACHER = 1.0f;

        public static float DURATION_AMBULANCE_WORKER = 1.0f;

        public static float DURATION_DEPARTMENT_STORE_CEO = 1.0f;

        public static float DURATION_BELLBOY = 1.0f;

        public static float DURATION_MARKTER = 1.0f;

        public static float DURATION_POLICE = 1.0f;

        public static float DURATION_FOOTBALL_PLATER = 1.0f;

        public static float DURATION_AIRLINE_CEO = 1.0f;

        public static float DURATION_JUDGE = 1.0f;

        /// <summary>
        /// Being static rather than const, these values cannot appear where C# needs a compile-time
        /// constant, such as a case label or an attribute argument.
        /// </summary>
        public static float DURATION_CANDIDATE = 1.0f;

    }//class
}//namespace
