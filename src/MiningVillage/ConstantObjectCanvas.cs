/*
 * Canvas offsets built from Unity direction vectors: mine resolves to (0,-2,1), unit to half of
 * that, (0,-1,0.5), and battle to (0,0,0).
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantObjectCanvas
    {
        public static Vector3 CANVAS_BASE_POSITION_OF_MINE = Vector3.forward * 1.0f + Vector3.down * 2.0f;

        public static Vector3 CANVAS_BASE_POSITION_OF_UNIT = Vector3.forward * 0.5f + Vector3.down * 1.0f;

        public static Vector3 CANVAS_BASE_POSITION_OF_BATTLE = Vector3.forward * 0.0f + Vector3.down * 0.0f;


    }//class
}//namespace
