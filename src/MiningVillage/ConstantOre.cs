/*
 * Holds COUNT, a single static ore count set to 5.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantOre
    {
        public static int COUNT = 5;

    }//class
}//namespace
