/*
 * Holds one static value, LIST_MAX, set to 10, the same as ConstantAlly and ConstantUnit.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantEnemy
    {
        public static int LIST_MAX = 10;

    }//class
}//namespace
