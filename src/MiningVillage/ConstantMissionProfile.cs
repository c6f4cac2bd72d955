/*
 * Mission profile image paths: mine and unit point into Images/Profile/Mission, while the worker
 * and sub-market entries are set to string.Empty.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantMissionProfile
    {
        public static string PROFILE_MINE = "Images/Profile/Mission/mission_mine";

        public static string PROFILE_UNIT = "Images/Profile/Mission/mission_unit";

        public static string PROFILE_WORKER = string.Empty;

        public static string PROFILE_SUB_MARKET = string.Empty;


    }//class
}//namespace
