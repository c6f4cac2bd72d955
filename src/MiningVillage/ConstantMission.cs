/*
 * An empty class in the MiningVillage namespace; it declares no members.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantMission
    {

    }//class
}//namespace
