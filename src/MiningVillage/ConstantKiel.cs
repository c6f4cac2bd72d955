/*
 * Local rotation and scale values for the Kiel, plant and weeds event models.
 */
using UnityEngine;
namespace MiningVillage
{
    /// <summary>
    /// All three scales are (1, 1, 1), leaving each model at its own size. Only the Kiel rotation
    /// is non-zero, at (20, 55, 0), which turns it about x and y while z stays 0. These are static
    /// mutable Vector3 fields: reading one copies the struct, but assigning a new value changes it
    /// for every later reader.
    /// </summary>
    public class ConstantKiel
    {
        //-------------------------------------------------------
        // EVENT_KIEL_LOCAL_ROTATION
        //-------------------------------------------------------
        public static Vector3 EVENT_KIEL_LOCAL_ROTATION = new Vector3(20, 55, 0);
        //-------------------------------------------------------
        // EVENT_KIEL_LOCAL_SCALE
        //-------------------------------------------------------
        public static Vector3 EVENT_KIEL_LOCAL_SCALE = new Vector3(1, 1, 1);
        //-------------------------------------------------------
        // EVENT_PLANT_LOCAL_ROTATION
        //-------------------------------------------------------
        public static Vector3 EVENT_PLANT_LOCAL_ROTATION = new Vector3(0, 0, 0);
        //-------------------------------------------------------
        // EVENT_PLANT_LOCAL_SCALE
        //-------------------------------------------------------
        public static Vector3 EVENT_PLANT_LOCAL_SCALE = new Vector3(1, 1, 1);
        //-------------------------------------------------------
        // EVENT_WEEDS_LOCAL_ROTATION
        //-------------------------------------------------------
        public static Vector3 EVENT_WEEDS_LOCAL_ROTATION = new Vector3(0, 0, 0);
        //-------------------------------------------------------
        // EVENT_WEEDS_LOCAL_SCALE
        //-------------------------------------------------------
        public static Vector3 EVENT_WEEDS_LOCAL_SCALE = new Vector3(1, 1, 1);
    }
}
