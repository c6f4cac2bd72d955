/*
 * Bare image names, without a folder, for the 25 sub-market entries, in the same order as
 * ConstantCostOfSubMarket. Joining one with ConstantProfile.IMG_PROFILE_SUBMARKET_PATH builds the
 * full path: PROFILE_SUB_MARKET_BOSS, for example, gives Images/Profile/SubMarket/submarket_boss.
 * Each name is a plain static string, read at the point of use.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantProfileOfSubMarket
    {
        /// <summary>
        /// Every value begins with submarket_ and continues in lower-case words joined by
        /// underscores.
        /// </summary>
        public static string PROFILE_SUB_MARKET_HOTOG_CEO = "submarket_hotdog_ceo";

        public static string PROFILE_SUB_MARKET_QUICKBOARD_BIKERS = "submarket_quickboard_bikers";

        public static string PROFILE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER = "submarket_puberty_middle_schooler";

        public static string PROFILE_SUB_MARKET_CART_RACER = "submarket_cart_racer";

        public static string PROFILE_SUB_MARKET_PYRAMID_SELLER = "submarket_pyramid_seller";

        public static string PROFILE_SUB_MARKET_GUITARIST = "submarket_guitarist";

        public static string PROFILE_SUB_MARKET_COFFEE_CEO = "submarket_coffee_ceo";

        public static string PROFILE_SUB_MARKET_PIZZA_CEO = "submarket_pizza_ceo";

        public static string PROFILE_SUB_MARKET_BOSS = "submarket_boss";

        public static string PROFILE_SUB_MARKET_HOMELESS = "submarket_homeless";

        public static string PROFILE_SUB_MARKET_JOBLESS = "submarket_jobless";

        public static string PROFILE_SUB_MARKET_ARTIST = "submarket_artist";

        public static string PROFILE_SUB_MARKET_ACTOR = "submarket_actor";

        public static string PROFILE_SUB_MARKET_PILOT = "submarket_pilot";

        public static string PROFILE_SUB_MARKET_DEVELOPER = "submarket_developer";

        public static string PROFILE_SUB_MARKET_TEACHER = "submarket_teacher";

        public static string PROFILE_SUB_MARKET_AMBULANCE_WORKER = "submarket_ambulance_worker";

        public static string PROFILE_SUB_MARKET_DEPARTMENT_STORE_CEO = "submarket_department_store_ceo";

        public static string PROFILE_SUB_MARKET_BELLBOY = "submarket_bellboy";

        public static string PROFILE_SUB_MARKET_MARKTER = "submarket_markter";

        public static string PROFILE_SUB_MARKET_POLICE = "submarket_police";

        /// <summary>
        /// This value ends in football_player; look assets up by the string value rather than by
        /// the field name.
        /// </summary>
        public static string PROFILE_SUB_MARKET_FOOTBALL_PLATER = "submarket_football_player";

        public static string PROFILE_SUB_MARKET_AIRLINE_CEO = "submarket_airline_ceo";

        public static string PROFILE_SUB_MARKET_JUDGE = "submarket_judge";

        /// <summary>
        /// The last entry, paired with CANDIDATE, which has the highest cost in
        /// ConstantCostOfSubMarket at 45050.
        /// </summary>
        public static string PROFILE_SUB_MARKET_CANDIDATE = "submarket_candidate";



    }//class
}//namespace
