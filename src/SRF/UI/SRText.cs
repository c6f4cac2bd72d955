/*
 * A Text component that raises an event carrying itself each time its layout is marked dirty,
 * after Unity's usual layout invalidation has run.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SRF.UI {
    /// <summary>
    /// SRText works identically to Text, but publishes
    /// events so you can respond to when the text element is dirty.
    /// </summary>
    [AddComponentMenu("SRF/UI/SRText")]
    public class SRText : Text {
        public event Action<SRText> LayoutDirty;

        public override void SetLayoutDirty() {
            base.SetLayoutDirty();

            if (LayoutDirty != null) {
                LayoutDirty(this);
            }
        }
    }
}
