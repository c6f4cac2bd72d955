/*
 * A serializable bundle of one sprite and four state colours, all defaulting to white, with
 * helpers for copying one bundle into another.
 */
using UnityEngine;

namespace SRF.UI {
    [System.Serializable]
    public class Style {
        public Sprite Image;

        public Color ActiveColor = Color.white;
        public Color DisabledColor = Color.white;
        public Color HoverColor = Color.white;
        public Color NormalColor = Color.white;

        public Style Copy() {
            var s = new Style();
            s.CopyFrom(this);
            return s;
        }

        /// <summary>
        /// Shallow copy: the Sprite reference is shared, while the Color structs are copied by
        /// value.
        /// </summary>
        public void CopyFrom(Style style) {
            Image = style.Image;
            NormalColor = style.NormalColor;
            HoverColor = style.HoverColor;
            ActiveColor = style.ActiveColor;
            DisabledColor = style.DisabledColor;
        }
    }
}
