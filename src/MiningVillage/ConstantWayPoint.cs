/*
 * Six three-value waypoint arrays. Between the LEFT and RIGHT sides the first values are negated
 * (3.3 against -3.3, 5.0 against -5.0), the third values match, and the second values differ
 * slightly. Arrays are shared references, so writing to an element changes it for every reader.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantWayPoint
    {
        public static float[] LEFT_1 = new float[] { 0.0f, -2.78f, -5.0f };

        public static float[] LEFT_2 = new float[] { 3.3f, -2.42f, -2.3f };

        public static float[] LEFT_3 = new float[] { 5.0f, -2.81f, 0.0f };

        public static float[] RIGHT_1 = new float[] { 0.0f, -2.72f, -5.0f };

        public static float[] RIGHT_2 = new float[] { -3.3f, -2.8f, -2.3f };

        public static float[] RIGHT_3 = new float[] { -5.0f, -2.834f, 0.0f };

    }//class
}//namespace
