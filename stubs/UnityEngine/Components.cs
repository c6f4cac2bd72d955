// Stand-in for the Unity engine: built-in components and assets (Animator, AudioSource, Camera, Canvas, Renderer,
// Rigidbody, Sprite, Material, ...) that hold what is set on them; Animator sends its state events.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips = new AnimationClip[0];
    }

    public class AnimationClip : Object
    {
        internal readonly List<AnimationEvent> events = new List<AnimationEvent>();

        public void AddEvent(AnimationEvent evt)
        {
            events.Add(evt);
        }
    }

    public sealed class AnimationEvent
    {
        public string functionName;
        public int intParameter;
        public float time;
    }

    /// <summary>Holds its parameters and the state it plays; AddStateEvent gives a state an animation event.</summary>
    public class Animator : Behaviour
    {
        public float speed = 1f;
        public RuntimeAnimatorController runtimeAnimatorController;
        private readonly Dictionary<string, bool> mBools = new Dictionary<string, bool>();
        private readonly List<KeyValuePair<string, string>> mStateEvents = new List<KeyValuePair<string, string>>();
        private string mState;
        private float mStateTime;

        public void Play(string stateName)
        {
            if (stateName != mState)
                mStateTime = 0f;
            mState = stateName;
        }

        public void SetBool(string name, bool value)
        {
            mBools[name] = value;
        }

        public bool GetBool(string name)
        {
            bool value;
            return mBools.TryGetValue(name, out value) && value;
        }

        /// <summary>Stand-in only: while <paramref name="state"/> plays, functionName is sent (SendMessage to this
        /// object) once per 1/speed seconds of game time.</summary>
        public void AddStateEvent(string state, string functionName)
        {
            mStateEvents.Add(new KeyValuePair<string, string>(state, functionName));
        }

        internal override void EngineUpdate()
        {
            if (mState == null || speed <= 0f || !mStateEvents.Exists(e => e.Key == mState))
                return;
            mStateTime += Time.deltaTime * speed;
            while (mStateTime >= 1f && mState != null)
            {
                mStateTime -= 1f;
                string state = mState;
                foreach (KeyValuePair<string, string> e in mStateEvents.ToArray())
                {
                    if (e.Key == state && !destroyed)
                        gameObject.SendMessage(e.Value);
                }
                if (state != mState || destroyed)
                    break;
            }
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float spatialBlend;

        /// <summary>Not Unity's: the clip that PlayOneShot was last asked to play, for the host and tests to read.</summary>
        public AudioClip lastPlayed;

        public void Play() { }
        public void Stop() { }
        public void PlayOneShot(AudioClip clip) { lastPlayed = clip; }
        public void PlayOneShot(AudioClip clip, float volumeScale) { lastPlayed = clip; }
    }

    public class Camera : Behaviour
    {
        /// <summary>The Camera on the object tagged MainCamera, else the first live one (made on demand).</summary>
        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (Component c in EngineLoop.LiveComponents())
                {
                    Camera cam = c as Camera;
                    if (cam == null)
                        continue;
                    if (cam.tag == "MainCamera")
                        return cam;
                    if (first == null)
                        first = cam;
                }
                if (first == null && !EngineLoop.templateMode)
                {
                    GameObject go = new GameObject("Main Camera");
                    go.tag = "MainCamera";
                    first = go.AddComponent<Camera>();
                }
                return first;
            }
        }

        /// <summary>A plain projection: the offset from the camera, with z the depth along its forward.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 offset = position - transform.position;
            return new Vector3(offset.x, offset.y, Vector3.Dot(offset, transform.forward));
        }
    }

    public class Canvas : Behaviour
    {
        public bool pixelPerfect;
    }

    public class Renderer : Component
    {
        public Material material;
        public bool enabled = true;
    }

    public class TrailRenderer : Renderer
    {
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collision
    {
        public Transform transform;
    }

    public static class RectTransformUtility
    {
        /// <summary>The screen point relative to the rectangle's position.</summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            Vector3 position = rect.position;
            localPoint = new Vector2(screenPoint.x - position.x, screenPoint.y - position.y);
            return true;
        }
    }
}
