/*
 * Caps on the player's resource, jewelry, reward-item and item totals; near the 2e14 float cap,
 * adjacent float values lie 16,777,216 apart.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantPlayerSource
    {
        public static float RESOURCE_MAX = 200000000000000;

        public static int JEWELRY_MAX = 200000000;

        public static int REWARDITEM_MAX = 200000000;

        public static int ITEM_MAX = 200000000;
       

    }//class
}//namespace
