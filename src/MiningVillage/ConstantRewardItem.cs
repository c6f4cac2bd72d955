/*
 * Reward-item identifiers and booster settings: a booster duration of 180 with a time step of 1.0,
 * per-source grant counts that are all 1, and a worker booster speed of 2.0.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantRewardItem
    {
        public static string REWARD_ITEM_ID = "REWARD_ID";

        public static string REWARD_ITEM_NAME = "REWARD_ITEM";

        public static int INCREAGE_REWARD_COUNT = 1;

        
        //REWARD BOOST BASE
        public static float REWARD_ITEM_BOOSTER_DURATION = 180.0f;

        public static float REWARD_ITEM_BOOSTER_TIME = 1.0f;

        public static int REWARD_ITEM_COUNT_AT_USE_BOOSTER_MINE = 1;

        public static int REWARD_ITEM_COUNT_AT_USE_BOOSTER_WORKER = 1;

        public static int REWARD_ITEM_COUNT_AT_GET_ADVER = 1;

        public static int REWARD_ITEM_COUNT_AT_GET_EVENT = 1;

        public static int REWARD_ITEM_COUNT_AT_GET_BATTLE = 1;


        //REWARD BOOST EVENT
        public static float REWARD_ITEM_DOUBLE_FOR_TOUCH = ConstantDev.DEV_UPGRADE_MODE ? 2.0f : 10.0f;

        public static float REWARD_ITEM_DOUBLE_FOR_SECOND = ConstantDev.DEV_UPGRADE_MODE ? 2.0f : 10.0f;

        //WORKER BOOST BASE
        public static float REWARD_ITEM_BOOSTER_WORKER_SPEED = 2.0f;

        public static float REWARD_ITEM_BOOSTER_WORKER_DURATION = 1.0f;  
       

    }//class
}//namespace
