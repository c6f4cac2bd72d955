/*
 * Keeps one float speed for each of the 25 worker types, every one set to 2.0f, as public static
 * fields open to reassignment at run time.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// With all entries equal, no worker gets a different speed from this table, and a change to
    /// one field affects only the worker it names.
    /// </summary>
    public class ConstantSpeedOfWorker
    {
        public static float SPEED_HOTOG_CEO = 2.0f;

        public static float SPEED_QUICKBOARD_BIKERS = 2.0f;

        public static float SPEED_PUBERTY_MIDDLE_SCHOOLER = 2.0f;

        public static float SPEED_CART_RACER = 2.0f;

        public static float SPEED_PYRAMID_SELLER = 2.0f;

        public static float SPEED_GUITARIST = 2.0f;

        public static float SPEED_COFFEE_CEO = 2.0f;

        public static float SPEED_PIZZA_CEO = 2.0f;

        public static float SPEED_BOSS = 2.0f;

        public static float SPEED_HOMELESS = 2.0f;

        public static float SPEED_JOBLESS = 2.0f;

        public static float SPEED_ARTIST = 2.0f;

        public static float SPEED_ACTOR = 2.0f;

        public static float SPEED_PILOT = 2.0f;

        public static float SPEED_DEVELOPER = 2.0f;

        public static float SPEED_TEACHER = 2.0f;

        public static float SPEED_AMBULANCE_WORKER = 2.0f;

        public static float SPEED_DEPARTMENT_STORE_CEO = 2.0f;

        public static float SPEED_BELLBOY = 2.0f;

        public static float SPEED_MARKTER = 2.0f;

        public static float SPEED_POLICE = 2.0f;

        public static float SPEED_FOOTBALL_PLATER = 2.0f;

        public static float SPEED_AIRLINE_CEO = 2.0f;

        public static float SPEED_JUDGE = 2.0f;

        /// <summary>
        /// Nothing in this class reads another class, so unlike the seed tables its values do not
        /// depend on initialization order.
        /// </summary>
        public static float SPEED_CANDIDATE = 2.0f;

    }//class
}//namespace
