// Stand-in for the Unity engine: the player loop (Awake/OnEnable/Start/Update/LateUpdate/FixedUpdate/OnDestroy),
// coroutines, SendMessage, Destroy and scene loading, driven by the host one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Drives components through their lifecycle by hand. AddComponent, ChangeActive and
    /// WakePending wake components with Awake and then OnEnable. Each Frame call runs Start,
    /// Update, due coroutines, LateUpdate and FixedUpdate, in that order, over the components that
    /// were alive when the frame began. Destroy calls OnDisable and OnDestroy. Message methods are
    /// found by reflection and cached per type and name, and an exception thrown from one is logged
    /// instead of passed on. Destroyed components leave the live list only at the end of a frame or
    /// in DestroySceneObjects.
    /// </summary>
    public static class EngineLoop
    {
        // True while a prefab template is built: objects made then are inert and outside the scene.
        internal static bool templateMode;
        // True while a scene is built: Awake/OnEnable wait until the build has returned.
        internal static bool sceneBuilding;
        internal static int frameCount;

        private static readonly List<Component> sLive = new List<Component>();
        private static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
        // Message methods by type and name: [0] without an argument, [1] with at most one.
        private static readonly Dictionary<Type, Dictionary<string, MethodInfo>>[] sMethods =
            { new Dictionary<Type, Dictionary<string, MethodInfo>>(), new Dictionary<Type, Dictionary<string, MethodInfo>>() };
        private static bool sInFrame;
        private static double sTime;

        /// <summary>One frame: Start (pending), Update, coroutines, LateUpdate, FixedUpdate, then a deferred scene load.</summary>
        public static void Frame(float dt)
        {
            sInFrame = true;
            try
            {
                frameCount++;
                sTime += dt;
                Time.time = (float)sTime;
                // Here realtimeSinceStartup only advances with dt and always equals Time.time,
                // unlike Unity, where it is wall-clock time that runs regardless of frames.
                Time.realtimeSinceStartup = (float)sTime;
                Time.deltaTime = dt;

                Component[] components = sLive.ToArray();
                foreach (Component c in components)
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && !mb.started && Runs(mb))
                    {
                        mb.started = true;
                        IEnumerator routine = Call(mb, "Start") as IEnumerator;
                        if (routine != null)
                            StartCoroutine(mb, routine);
                    }
                }
                foreach (Component c in components)
                {
                    Behaviour b = c as Behaviour;
                    if (b == null || !Runs(b))
                        continue;
                    if (b is MonoBehaviour)
                    {
                        if (b.started)
                            Call(b, "Update");
                    }
                    else
                    {
                        try { b.EngineUpdate(); }
                        catch (Exception e) { Debug.LogError(e); }
                    }
                }
                foreach (Coroutine co in sCoroutines.ToArray())
                {
                    if (co.done || co.readyFrame > frameCount || Time.time + 1E-04f < co.resumeTime)
                        continue;
                    if (co.waitFor != null && !co.waitFor.done)
                        continue;
                    co.waitFor = null;
                    Step(co);
                }
                // FixedUpdate runs exactly once per frame here, after LateUpdate and with
                // Time.deltaTime set to the frame's dt. Unity runs it before Update on its fixed
                // timestep, zero or more times per frame.
                foreach (string stage in new[] { "LateUpdate", "FixedUpdate" })
                {
                    foreach (Component c in components)
                    {
                        if (c is MonoBehaviour && c.started && Runs((Behaviour)c))
                            Call(c, stage);
                    }
                }
                sCoroutines.RemoveAll(co => co.done);
                sLive.RemoveAll(c => c.destroyed);
            }
            finally
            {
                sInFrame = false;
            }
            SceneManagement.SceneManager.LoadPending();
        }

        /// <summary>Frames of <paramref name="step"/> seconds until that much game time has passed.</summary>
        public static void Run(float seconds, float step = 0.05f)
        {
            double end = sTime + seconds;
            while (sTime < end - 1E-06)
                Frame((float)Math.Min(step, end - sTime));
        }

        /// <summary>Calls that (possibly private) method on every live component of an active object that has it.</summary>
        public static void Broadcast(string method, object arg = null)
        {
            foreach (Component c in sLive.ToArray())
            {
                if (c.destroyed || !c.awoken || !(c is MonoBehaviour) || !c.gameObject.activeInHierarchy)
                    continue;
                MethodInfo m = FindMethod(c.GetType(), method, true);
                if (m != null)
                    Invoke(c, m, arg);
            }
        }

        internal static bool InFrame { get { return sInFrame; } }

        private static bool Runs(Behaviour b)
        {
            return !b.destroyed && b.awoken && b.enabled && b.gameObject.activeInHierarchy;
        }

        internal static IEnumerable<Component> LiveComponents()
        {
            foreach (Component c in sLive.ToArray())
            {
                if (!c.destroyed)
                    yield return c;
            }
        }

        /// <summary>The object and its descendants, depth first, children in sibling order.</summary>
        internal static List<GameObject> Subtree(GameObject root)
        {
            List<GameObject> list = new List<GameObject>();
            AddSubtree(root, list);
            return list;
        }

        private static void AddSubtree(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (Transform child in go.transform.children)
                AddSubtree(child.gameObject, list);
        }

        // ---------------------------------------------------------------- components and lifecycle

        internal static void Attach(GameObject go, Component c)
        {
            c.mGameObject = go;
            go.components.Add(c);
            if (c is Transform)
                c.awoken = true;
            if (!go.template)
                sLive.Add(c);
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
                return go.transform;
            // Only the first type named in each RequireComponent is added here, while Unity also
            // adds the second and third types the attribute can name.
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (req.m_Type0 != null && go.GetComponent(req.m_Type0) == null)
                    AddComponent(go, req.m_Type0);
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(go, c);
            if (!go.template && !sceneBuilding && go.activeInHierarchy)
                Wake(c);
            return c;
        }

        /// <summary>Awake, then OnEnable when enabled.</summary>
        internal static void Wake(Component c)
        {
            if (c.awoken || c.destroyed)
                return;
            c.awoken = true;
            Call(c, "Awake");
            Behaviour b = c as Behaviour;
            if (b != null && b.enabled && !b.destroyed && b.gameObject.activeInHierarchy)
                Call(b, "OnEnable");
        }

        /// <summary>Wakes every live component not yet woken whose object is active, in creation order.</summary>
        internal static void WakePending()
        {
            foreach (Component c in sLive.ToArray())
            {
                if (!c.awoken && !c.destroyed && c.gameObject.activeInHierarchy)
                    Wake(c);
            }
        }

        internal static List<Component> Unwoken()
        {
            return sLive.FindAll(c => !c.awoken && !c.destroyed);
        }

        /// <summary>Runs a change and then OnEnable/OnDisable (and stops coroutines) where activeInHierarchy changed.</summary>
        internal static void ChangeActive(GameObject go, Action change)
        {
            List<GameObject> nodes = Subtree(go);
            bool[] before = nodes.ConvertAll(n => n.activeInHierarchy).ToArray();
            change();
            for (int i = 0; i < nodes.Count; i++)
            {
                GameObject n = nodes[i];
                if (n.template || n.destroyed || before[i] == n.activeInHierarchy)
                    continue;
                foreach (Component c in n.components.ToArray())
                {
                    if (c.destroyed)
                        continue;
                    if (n.activeInHierarchy)
                    {
                        if (!c.awoken)
                        {
                            if (!sceneBuilding)
                                Wake(c);
                        }
                        else if (c is Behaviour && ((Behaviour)c).enabled)
                            Call(c, "OnEnable");
                    }
                    else
                    {
                        if (c.awoken && c is Behaviour && ((Behaviour)c).enabled)
                            Call(c, "OnDisable");
                        if (c is MonoBehaviour)
                            StopCoroutines((MonoBehaviour)c, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Destruction happens at once: OnDisable and OnDestroy run and the objects are marked
        /// destroyed during this call. Unity's Object.Destroy instead defers destruction until
        /// after the current Update loop.
        /// </summary>
        internal static void Destroy(Object obj)
        {
            if (Object.IsNull(obj))
                return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                List<GameObject> nodes = Subtree(go);
                foreach (GameObject n in nodes)
                {
                    bool active = n.activeInHierarchy;
                    foreach (Component c in n.components.ToArray())
                        DestroyComponent(c, active);
                }
                foreach (GameObject n in nodes)
                    n.destroyed = true;
                Transform parent = go.transform.mParent;
                if (parent != null)
                    parent.children.Remove(go.transform);
                go.transform.mParent = null;
                return;
            }
            Component component = obj as Component;
            if (component != null)
            {
                if (component is Transform)
                {
                    Debug.LogError("Destroying the transform component is not allowed.");
                    return;
                }
                DestroyComponent(component, component.gameObject.activeInHierarchy);
                component.gameObject.components.Remove(component);
                return;
            }
            obj.destroyed = true;
        }

        private static void DestroyComponent(Component c, bool active)
        {
            if (c.destroyed)
                return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
                StopCoroutines(mb, null, null);
            if (c.awoken && !c.gameObject.template)
            {
                if (active && c is Behaviour && ((Behaviour)c).enabled)
                    Call(c, "OnDisable");
                Call(c, "OnDestroy");
            }
            c.destroyed = true;
        }

        // ---------------------------------------------------------------- messages

        private static MethodInfo FindMethod(Type type, string name, bool withArgument)
        {
            Dictionary<Type, Dictionary<string, MethodInfo>> byType = sMethods[withArgument ? 1 : 0];
            Dictionary<string, MethodInfo> cache;
            if (!byType.TryGetValue(type, out cache))
                byType[type] = cache = new Dictionary<string, MethodInfo>();
            MethodInfo found;
            if (cache.TryGetValue(name, out found))
                return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    int count = m.GetParameters().Length;
                    if (m.Name == name && !m.IsGenericMethodDefinition && (count == 0 || (withArgument && count == 1)))
                    {
                        found = m;
                        break;
                    }
                }
            }
            cache[name] = found;
            return found;
        }

        private static object Invoke(object target, MethodInfo m, object arg)
        {
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException ?? e);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            return null;
        }

        /// <summary>Calls a parameterless message method (private or inherited) if the component has one.</summary>
        internal static object Call(Component c, string method)
        {
            MethodInfo m = FindMethod(c.GetType(), method, false);
            return m == null ? null : Invoke(c, m, null);
        }

        internal static void SendMessage(GameObject go, string method, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                if (c.destroyed || !(c is MonoBehaviour))
                    continue;
                MethodInfo m = FindMethod(c.GetType(), method, true);
                if (m == null)
                    continue;
                received = true;
                Invoke(c, m, value);
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + method + " has no receiver! (" + go.name + ")");
        }

        // ---------------------------------------------------------------- coroutines

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null)
            {
                Debug.LogError("StartCoroutine: routine is null");
                return null;
            }
            if (!owner.gameObject.activeInHierarchy || owner.destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            co.stack.Push(routine);
            sCoroutines.Add(co);
            Step(co);
            return co;
        }

        /// <summary>Runs the coroutine until its next yield: null or any other object waits a frame,
        /// WaitForSeconds waits game time, an IEnumerator or Coroutine is waited for.</summary>
        private static void Step(Coroutine co)
        {
            while (!co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogError(e);
                    co.done = true;
                    return;
                }
                if (co.done)
                    return;
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0)
                        co.done = true;
                    continue;
                }
                object current = top.Current;
                IEnumerator nested = current as IEnumerator;
                if (nested != null)
                {
                    co.stack.Push(nested);
                    continue;
                }
                // Any yielded value other than a nested enumerator, a Coroutine or a
                // WaitForSeconds resumes on the next frame. So Unity's WaitForEndOfFrame,
                // WaitForFixedUpdate or an AsyncOperation each wait exactly one frame here instead
                // of for their own condition.
                co.readyFrame = frameCount + 1;
                co.resumeTime = 0f;
                Coroutine other = current as Coroutine;
                if (other != null)
                {
                    if (other.done)
                        continue;
                    co.waitFor = other;
                    return;
                }
                WaitForSeconds wait = current as WaitForSeconds;
                if (wait != null)
                    co.resumeTime = Time.time + wait.seconds;
                return;
            }
        }

        /// <summary>Stops the owner's coroutines: the given one, the one started with that enumerator, or all.</summary>
        internal static void StopCoroutines(MonoBehaviour owner, Coroutine routine, IEnumerator enumerator)
        {
            foreach (Coroutine co in sCoroutines)
            {
                if (co.owner != owner)
                    continue;
                if ((routine == null && enumerator == null) || co == routine || co.routine == enumerator)
                    co.done = true;
            }
        }

        // ---------------------------------------------------------------- scenes and serialized fields

        internal static void DestroySceneObjects()
        {
            foreach (Component c in sLive.ToArray())
            {
                if (c is Transform && !c.destroyed && ((Transform)c).mParent == null)
                    Destroy(c.gameObject);
            }
            sLive.RemoveAll(c => c.destroyed);
            sCoroutines.RemoveAll(co => co.done);
        }

        /// <summary>
        /// Gives every null public or [SerializeField] field of type GameObject or a component type a blank child
        /// object named after the field (holding that component), as a scene or prefab always provides one;
        /// a null AudioClip field gets a blank clip (missing sound art).
        /// </summary>
        internal static void FillSerializedFields(IEnumerable<Component> components, int depth = 0)
        {
            foreach (Component c in components)
            {
                if (c.destroyed || !(c is MonoBehaviour) || c is iTween)
                    continue;
                for (Type t = c.GetType(); t != null && t.Assembly != typeof(EngineLoop).Assembly; t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        Type ft = f.FieldType;
                        if (!Cloner.IsSerializedField(f) || ft.IsAbstract || ft.ContainsGenericParameters)
                            continue;
                        if (ft == typeof(AudioClip) && Object.IsNull((Object)f.GetValue(c)))
                            f.SetValue(c, new AudioClip { name = f.Name });
                        if (ft != typeof(GameObject) && (!typeof(Component).IsAssignableFrom(ft) || ft == typeof(Component)
                            || ft == typeof(Behaviour) || ft == typeof(MonoBehaviour)))
                            continue;
                        if (!Object.IsNull((Object)f.GetValue(c)))
                            continue;
                        // Unity creates no object for an unassigned reference field, which stays
                        // null there, whereas here it receives this new child object.
                        GameObject child = new GameObject(f.Name);
                        child.transform.SetParent(c.transform, false);
                        object value = ft == typeof(GameObject) ? (object)child : child.AddComponent(ft);
                        f.SetValue(c, value);
                        if (depth < 1 && value is MonoBehaviour)
                            FillSerializedFields(child.GetComponents<Component>(), depth + 1);
                    }
                }
            }
        }
    }
}
