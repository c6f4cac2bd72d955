// Stand-in for the Unity engine: Instantiate (deep clone of an object hierarchy) and Unity's serialization rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        private static readonly Assembly sEngine = typeof(Cloner).Assembly;

        /// <summary>Public non-static fields and [SerializeField] ones, not readonly or [NonSerialized], of a type Unity serializes.</summary>
        internal static bool IsSerializedField(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false))
                return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true))
                return false;
            return IsSerializableType(f.FieldType);
        }

        internal static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
                return true;
            // A jagged array (an array of arrays) and, below, a list of lists pass this check,
            // though Unity serializes neither.
            if (t.IsArray)
                return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType)
                return t.GetGenericTypeDefinition() == typeof(List<>) && IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsValueType && t.Assembly == sEngine)
                return true;
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t);
        }

        internal static object CreateInstance(Type type)
        {
            if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return Activator.CreateInstance(type, true);
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        internal static Object Instantiate(Object original)
        {
            if (Object.IsNull(original))
            {
                Debug.LogError("The Object you want to instantiate is null.");
                return null;
            }
            GameObject go = original as GameObject;
            Component component = original as Component;
            if (go == null && component == null)
            {
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            GameObject source = go ?? component.gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = CopyTree(source, null, map);
            root.name = source.name + "(Clone)";
            root.transform.localPosition = source.transform.position;
            root.transform.localEulerAngles = source.transform.eulerAngles;
            foreach (KeyValuePair<object, object> pair in map)
            {
                Component from = pair.Key as Component;
                if (from != null && !(from is Transform))
                    CopyFields(from, (Component)pair.Value, map);
            }
            // Awake and OnEnable now, Start before the clone's first Update.
            if (!root.template && !EngineLoop.sceneBuilding)
            {
                foreach (GameObject n in EngineLoop.Subtree(root))
                {
                    foreach (Component c in n.components.ToArray())
                    {
                        if (n.activeInHierarchy)
                            EngineLoop.Wake(c);
                    }
                }
            }
            return go != null ? root : (Object)map[component];
        }

        private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
        {
            GameObject clone = new GameObject(source.name);
            clone.tag = source.tag;
            clone.mActiveSelf = source.activeSelf;
            map[source] = clone;
            map[source.transform] = clone.transform;
            Transform from = source.transform, to = clone.transform;
            to.localPosition = from.localPosition;
            to.localEulerAngles = from.localEulerAngles;
            to.localScale = from.localScale;
            ((RectTransform)to).sizeDelta = ((RectTransform)from).sizeDelta;
            if (parent != null)
            {
                to.mParent = parent;
                parent.children.Add(to);
            }
            foreach (Component c in source.components)
            {
                // iTween components are left out of the clone here, while Unity's Instantiate
                // copies every component in the hierarchy.
                if (c is Transform || c is iTween || c.destroyed)
                    continue;
                Component copy = (Component)CreateInstance(c.GetType());
                EngineLoop.Attach(clone, copy);
                map[c] = copy;
            }
            foreach (Transform child in from.children)
                CopyTree(child.gameObject, to, map);
            return clone;
        }

        /// <summary>Built-in components keep all their state; scripts get their serialized fields.</summary>
        private static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            if (from is Behaviour)
                ((Behaviour)to).enabled = ((Behaviour)from).enabled;
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool builtIn = t.Assembly == sEngine;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (builtIn)
                        f.SetValue(to, CopyState(f.GetValue(from), map));
                    else if (IsSerializedField(f))
                        f.SetValue(to, CopyValue(f.GetValue(from), map, 0));
                }
            }
        }

        private static object Remap(Object o, Dictionary<object, object> map)
        {
            if (Object.IsNull(o))
                return null;
            object mapped;
            return map.TryGetValue(o, out mapped) ? mapped : o;
        }

        private static object CopyState(object value, Dictionary<object, object> map)
        {
            if (value is Object)
                return Remap((Object)value, map);
            if (value is ICollection && value.GetType().IsGenericType)
                return Activator.CreateInstance(value.GetType(), value);
            return value;
        }

        /// <summary>A serialized value as Unity copies it: references remapped, lists and [Serializable] classes copied.</summary>
        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            // A null stays null in the clone here, while Unity's Instantiate turns a null
            // serialized array, list or [Serializable] class field into an empty array, an empty
            // list or a new instance.
            if (value == null)
                return null;
            if (value is Object)
                return Remap((Object)value, map);
            Type type = value.GetType();
            if (type.IsValueType || value is string)
                return value;
            if (depth > 7)
                return null;
            Array array = value as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            IList list = value as IList;
            if (list != null)
            {
                IList copy = (IList)Activator.CreateInstance(type);
                foreach (object item in list)
                    copy.Add(CopyValue(item, map, depth + 1));
                return copy;
            }
            object result = CreateInstance(type);
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (IsSerializedField(f))
                        f.SetValue(result, CopyValue(f.GetValue(value), map, depth + 1));
                }
            }
            return result;
        }
    }
}
