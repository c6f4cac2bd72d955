/*
 * Holds one static value, LIST_MAX, set to 10, the same as ConstantEnemy and ConstantUnit.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantAlly
    {
        public static int LIST_MAX = 10;

    }//class
}//namespace
