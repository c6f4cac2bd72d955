/*
 * Two activation durations: the _AT_FIRST value, 1.0, is ten times the regular 0.1.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantObject
    {
        public static float OBJECT_ACTIVE_DUATION = 0.1f;

        public static float OBJECT_ACTIVE_DUATION_AT_FIRST = 1.0f;


    }//class
}//namespace
