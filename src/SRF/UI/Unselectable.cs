/*
 * Clears the event system's selection whenever it lands on this object, deferring the clear from
 * the select callback to Update.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace SRF.UI {
    /// <summary>
    /// Attach this to prevent a UI element from being selectd when using KeyboardControl
    /// </summary>
    [AddComponentMenu("SRF/UI/Unselectable")]
    public sealed class Unselectable : SRMonoBehaviour, ISelectHandler {
        bool _suspectedSelected;

        public void OnSelect(BaseEventData eventData) {
            _suspectedSelected = true;
        }

        void Update() {
            if (!_suspectedSelected)
                return;

            // Checked again because the selection may already have moved elsewhere, and only this
            // object's own selection is cleared.
            if (EventSystem.current.currentSelectedGameObject == CachedGameObject)
                EventSystem.current.SetSelectedGameObject(null);

            _suspectedSelected = false;
        }
    }
}
