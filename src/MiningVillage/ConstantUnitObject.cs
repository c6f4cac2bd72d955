/*
 * Default local transform values: zero position, zero rotation and unit scale. Vector3 is a
 * struct, so reading a field yields a copy.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantUnitObject
    {
        public static Vector3 INIT_LOCAL_POSITION_OF_OBJECT = new Vector3(0.0f, 0.0f, 0.0f);

        public static Vector3 INIT_LOCAL_ROTATION_OF_OBJECT = new Vector3(0.0f, 0.0f, 0.0f);

        public static Vector3 INIT_LOCAL_SCALE_OF_OBJECT = new Vector3(1.0f, 1.0f, 1.0f);

      
    }//class
}//namespace
