/*
 * Static warehouse settings: a name, a cost and a space, each increase percent held as a fraction
 * (0.05, 0.01).
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantWareHouse
    {
        public static string WAREHOUSE_NAME = "WAREHOUSE";

        public static float COST = 500.0f;

        public static float COST_INCREASE_PERCENT = 0.05f;

        public static float SPACE = 1000.0f;

        public static float SPACE_INCREASE_PERCENT = 0.01f;

    }//class
}//namespace
