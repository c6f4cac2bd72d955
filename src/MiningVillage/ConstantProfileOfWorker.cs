/*
 * Gives each of the 25 worker types a lowercase string made of "worker_" followed by the type's
 * words joined with underscores, held in public static fields.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantProfileOfWorker
    {
        /// <summary>
        /// The value spells the first word as hotdog while the field name has HOTOG, so a text
        /// search for one spelling misses the other.
        /// </summary>
        public static string PROFILE_HOTOG_CEO = "worker_hotdog_ceo";

        public static string PROFILE_QUICKBOARD_BIKERS = "worker_quickboard_bikers";

        public static string PROFILE_PUBERTY_MIDDLE_SCHOOLER = "worker_puberty_middle_schooler";

        public static string PROFILE_CART_RACER = "worker_cart_racer";

        public static string PROFILE_PYRAMID_SELLER = "worker_pyramid_seller";

        public static string PROFILE_GUITARIST = "worker_guitarist";

        public static string PROFILE_COFFEE_CEO = "worker_coffee_ceo";

        public static string PROFILE_PIZZA_CEO = "worker_pizza_ceo";

        public static string PROFILE_BOSS = "worker_boss";

        public static string PROFILE_HOMELESS = "worker_homeless";

        public static string PROFILE_JOBLESS = "worker_jobless";

        public static string PROFILE_ARTIST = "worker_artist";

        public static string PROFILE_ACTOR = "worker_actor";

        public static string PROFILE_PILOT = "worker_pilot";

        public static string PROFILE_DEVELOPER = "worker_developer";

        public static string PROFILE_TEACHER = "worker_teacher";

        public static string PROFILE_AMBULANCE_WORKER = "worker_ambulance_worker";

        public static string PROFILE_DEPARTMENT_STORE_CEO = "worker_department_store_ceo";

        public static string PROFILE_BELLBOY = "worker_bellboy";

        public static string PROFILE_MARKTER = "worker_markter";

        public static string PROFILE_POLICE = "worker_police";

        /// <summary>
        /// Here too the value ends in football_player while the field name ends in PLATER.
        /// </summary>
        public static string PROFILE_FOOTBALL_PLATER = "worker_football_player";

        public static string PROFILE_AIRLINE_CEO = "worker_airline_ceo";

        public static string PROFILE_JUDGE = "worker_judge";

        /// <summary>
        /// Because these are static string fields and not const, they cannot serve as case labels
        /// in a switch, so code matching on them has to compare with == or string.Equals.
        /// </summary>
        public static string PROFILE_CANDIDATE = "worker_candidate";

    }//class
}//namespace
