/*
 * Colour, scale and move values for highlight animations, each given as a from value, a to value
 * and a duration. Content and mission highlights both start from white at alpha 0.5 and move to a
 * tinted colour. The mission highlight ends more opaque (alpha 0.8 against 0.5) and takes longer
 * (2.0 against 0.8). The scale and move settings are shared.
 */
using UnityEngine;

namespace MiningVillage
{
    /// <summary>
    /// Every field is public static and mutable rather than const. Color and Vector3 are structs,
    /// so a reader gets a copy, but assigning to a field changes it for every later reader. The
    /// scale pair runs from 2 down to 1 on every axis, halving the size over 0.5, and
    /// HIGHLIGHT_MOVE_UP changes only y, by 50, over the same 0.5.
    /// </summary>
    class ConstantHighlight
    {
        //--------------------------------------------------
        // Color Value
        //--------------------------------------------------
        // CONTENT_HIGHLIGHT_FROM_COLOR
        //--------------------------------------------------
        public static Color CONTENT_HIGHLIGHT_FROM_COLOR = new Color(1.0f, 1.0f, 1.0f, 0.5f);

        //--------------------------------------------------
        // CONTENT_HIGHLIGHT_TO_COLOR
        //--------------------------------------------------
        public static Color CONTENT_HIGHLIGHT_TO_COLOR = new Color(0.9716981f, 0.5713645f, 0.1145870f, 0.5f);
        
        //--------------------------------------------------
        // CONTENT_HIGHLIGHT_DURING
        //--------------------------------------------------
        public static float CONTENT_HIGHLIGHT_DURING = 0.8f;

        
        //--------------------------------------------------
        // MISSION_HIGHLIGHT_FROM_COLOR
        //--------------------------------------------------
        public static Color MISSION_HIGHLIGHT_FROM_COLOR =  new Color(1.0f, 1.0f, 1.0f, 0.5f);

        //--------------------------------------------------
        // MISSION_HIGHLIGHT_TO_COLOR
        //--------------------------------------------------
        public static Color MISSION_HIGHLIGHT_TO_COLOR = new Color(1.0f, 0.7267139f, 0.4862745f, 0.8f);

        //--------------------------------------------------
        // MISSION_HIGHLIGHT_DURING
        //--------------------------------------------------
        public static float MISSION_HIGHLIGHT_DURING = 2.0f;

        //--------------------------------------------------
        // Scale Value
        //--------------------------------------------------
        // HIGHLIGHT_SCALE_FROM
        //--------------------------------------------------
        public static Vector3 HIGHLIGHT_SCALE_FROM = new Vector3(2.0f,2.0f,2.0f);

        //--------------------------------------------------
        // HIGHLIGHT_SCALE_TO
        //--------------------------------------------------
        public static Vector3 HIGHLIGHT_SCALE_TO = new Vector3(1.0f,1.0f,1.0f);

        //--------------------------------------------------
        // HIGHLIGHT_SCALE_DURING
        //--------------------------------------------------
        public static float HIGHLIGHT_SCALE_DURING = 0.5f;

        //--------------------------------------------------
        // Move Value
        //--------------------------------------------------
        // HIGHLIGHT_MOVE_UP
        //--------------------------------------------------

        public static Vector3 HIGHLIGHT_MOVE_UP = new Vector3(0.0f,50.0f,0.0f);

        //--------------------------------------------------
        // HIGHLIGHT_MOVE_DURING
        //--------------------------------------------------

        public static float HIGHLIGHT_MOVE_DURING = 0.5f;
    }
}
