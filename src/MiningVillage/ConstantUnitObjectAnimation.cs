/*
 * Six animation names as strings; a lookup by name matches only the exact text, as written in
 * "FlyFoward".
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitObjectAnimation
    {
        public static string ATTACK = "Attack";

        public static string IDLE = "Idle";

        public static string DIE = "Die";

        public static string SLEEP = "Sleep";

        public static string FLY_IDLE = "FlyIdle";

        public static string FLY_FOWARD = "FlyFoward";


    }//class
}//namespace
