/*
 * A ScriptableObject that maps string keys to styles through two lists, falling back along a chain
 * of parent sheets when a key is missing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SRF.UI {
    [System.Serializable]
    public class StyleSheet : ScriptableObject {
        [SerializeField]
        public StyleSheet Parent;

        [SerializeField]
        List<string> _keys = new List<string>();

        [SerializeField]
        List<Style> _styles = new List<Style>();

        public Style GetStyle(string key, bool searchParent = true) {
            // The key's index in _keys picks the style at the same index in _styles, so both lists
            // must stay aligned.
            var idx = _keys.IndexOf(key);
            if (idx < 0) {
                if (searchParent && Parent != null)
                    return Parent.GetStyle(key);

                return null;
            }

            return _styles[idx];
        }
    }
}
