// Stand-in for the Unity engine: Object, GameObject, Component, Transform and MonoBehaviour (hierarchy, fake null, messages).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public class Object
    {
        private string mName;
        internal bool destroyed;

        public virtual string name
        {
            get { return mName; }
            set { mName = value; }
        }

        // Unity's fake null: a destroyed object compares equal to null and is false as a bool.
        internal static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
                return false;
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        internal Object ShallowCopy()
        {
            Object copy = (Object)MemberwiseClone();
            copy.destroyed = false;
            return copy;
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Instantiate(original);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Instantiate(original);
        }

        public static void Destroy(Object obj)
        {
            EngineLoop.Destroy(obj);
        }

        /// <summary>Live components of that type on active objects, in creation order.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            // Only live components are walked, so asking for GameObject or any other non-component
            // type finds nothing here, while Unity's FindObjectsOfType(typeof(GameObject)) returns
            // the active GameObjects.
            foreach (Component c in EngineLoop.LiveComponents())
            {
                if (type.IsInstanceOfType(c) && c.gameObject.activeInHierarchy)
                    found.Add(c);
            }
            return found.ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            T[] found = FindObjectsOfType<T>();
            return found.Length > 0 ? found[0] : null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly bool template;
        internal bool mActiveSelf = true;
        private readonly Transform mTransform;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            template = EngineLoop.templateMode;
            // Every GameObject made here gets a RectTransform, where Unity gives a new GameObject
            // a plain Transform and adds a RectTransform only for UI objects.
            mTransform = new RectTransform();
            EngineLoop.Attach(this, mTransform);
        }

        public Transform transform { get { return mTransform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any string is accepted as a tag here; Unity reports an error when a tag is set that is
        /// not defined in its tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get { return mActiveSelf && (mTransform.parent == null || mTransform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == mActiveSelf)
                return;
            EngineLoop.ChangeActive(this, () => mActiveSelf = value);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (!c.destroyed && type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in components)
            {
                if (!c.destroyed && c is T)
                    found.Add((T)(object)c);
            }
            return found.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T[] found = GetComponentsInChildren<T>();
            return found.Length > 0 ? found[0] : default(T);
        }

        /// <summary>This object and its descendants, depth first; inactive ones only when asked, as in Unity.</summary>
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> found = new List<T>();
            foreach (GameObject go in EngineLoop.Subtree(this))
            {
                if (includeInactive || go.activeInHierarchy)
                    found.AddRange(go.GetComponents<T>());
            }
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            return EngineLoop.AddComponent(this, componentType);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            EngineLoop.SendMessage(this, methodName, value, options);
        }
    }

    public class Component : Object
    {
        internal GameObject mGameObject;
        internal bool awoken;
        internal bool started;

        public GameObject gameObject { get { return mGameObject; } }
        public Transform transform { get { return mGameObject == null ? null : mGameObject.transform; } }

        public override string name
        {
            get { return mGameObject == null ? base.name : mGameObject.name; }
            set { if (mGameObject == null) base.name = value; else mGameObject.name = value; }
        }

        public string tag
        {
            get { return mGameObject.tag; }
            set { mGameObject.tag = value; }
        }

        public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
        public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            mGameObject.SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            mGameObject.SendMessage(methodName, value, options);
        }
    }

    /// <summary>
    /// Positions are plain: the world position is the parent's world position plus the local one (the
    /// parents' rotation and scale are not applied); world angles add up the same way.
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        internal Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();
        private Vector3 mLocalPosition;
        private Vector3 mLocalEulerAngles;
        private Vector3 mLocalScale = Vector3.one;

        public Vector3 localPosition
        {
            get { return mLocalPosition; }
            set { mLocalPosition = value; }
        }

        public Vector3 position
        {
            get { return mParent == null ? mLocalPosition : mParent.position + mLocalPosition; }
            set { mLocalPosition = mParent == null ? value : value - mParent.position; }
        }

        public Vector3 localScale
        {
            get { return mLocalScale; }
            set { mLocalScale = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return mLocalEulerAngles; }
            set { mLocalEulerAngles = value; }
        }

        public Vector3 eulerAngles
        {
            get { return mParent == null ? mLocalEulerAngles : mParent.eulerAngles + mLocalEulerAngles; }
            set { mLocalEulerAngles = mParent == null ? value : value - mParent.eulerAngles; }
        }

        public Vector3 forward
        {
            get
            {
                Vector3 e = eulerAngles * Mathf.Deg2Rad;
                return new Vector3(Mathf.Sin(e.y) * Mathf.Cos(e.x), -Mathf.Sin(e.x), Mathf.Cos(e.y) * Mathf.Cos(e.x));
            }
        }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            float length = dir.magnitude;
            if (length < 1E-05f)
                return;
            float pitch = -(float)Math.Asin(dir.y / length) * Mathf.Rad2Deg;
            float yaw = (float)Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
            eulerAngles = new Vector3(pitch, yaw, 0f);
        }

        public Transform parent
        {
            get { return mParent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == mParent)
                return;
            for (Transform t = parent; t != null; t = t.mParent)
            {
                if (t == this)
                    return;
            }
            Vector3 worldPosition = position;
            Vector3 worldAngles = eulerAngles;
            EngineLoop.ChangeActive(gameObject, () =>
            {
                if (mParent != null)
                    mParent.children.Remove(this);
                mParent = parent;
                if (parent != null)
                    parent.children.Add(this);
            });
            if (worldPositionStays)
            {
                position = worldPosition;
                eulerAngles = worldAngles;
            }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            // An index out of range throws the list's ArgumentOutOfRangeException here, where
            // Unity throws its own "Transform child out of bounds" exception.
            return children[index];
        }

        /// <summary>Children in sibling order (a copy, so the loop body may reparent or destroy them).</summary>
        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    public class Behaviour : Component
    {
        private bool mEnabled = true;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (value == mEnabled)
                    return;
                mEnabled = value;
                if (awoken && gameObject.activeInHierarchy)
                    EngineLoop.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }

        /// <summary>Per-frame work of a built-in component (Update stage).</summary>
        internal virtual void EngineUpdate()
        {
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            EngineLoop.StopCoroutines(this, routine, null);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.StopCoroutines(this, null, routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopCoroutines(this, null, null);
        }
    }

    public class ScriptableObject : Object
    {
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal int readyFrame;
        internal float resumeTime;
        internal Coroutine waitFor;
        internal bool done;
    }
}
