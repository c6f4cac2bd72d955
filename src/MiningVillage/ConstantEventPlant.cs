/*
 * One Vector3 used by the plant event, with only its y component set, to -100.
 */
using UnityEngine;
namespace MiningVillage
{
    class ConstantEventPlant
    {
        //-----------------------PLANT-----------------------
        public static Vector3 PLANT_LOCAL_LOTATION_LOOKAT_GOLD_DRAGON = new Vector3(0, -100f, 0) ;
    }
}
