/*
 * Holds PLAYER_NAME, a fixed identifier string set to "PLAYER".
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantPlayer
    {
        public static string PLAYER_NAME = "PLAYER";

    }//class
}//namespace
