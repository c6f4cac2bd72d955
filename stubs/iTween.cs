// Stand-in for the iTween library: ScaleTo, MoveTo, RotateBy and ValueTo tweens run on game time by a hidden
// component on the tweened object, then call onupdate/oncomplete by name (SendMessage).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        easeInCubic,
        easeInOutSine,
        linear
    }

    public enum LoopType
    {
        none,
        loop,
        pingPong
    }

    private enum Kind
    {
        Scale,
        Move,
        Rotate,
        Value
    }

    private Hashtable mArgs;
    private Kind mKind;
    private bool mBegun;
    private float mDelay;
    private float mElapsed;
    private bool mReverse;
    private object mFrom;
    private object mTo;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(args.Length / 2);
        if (args.Length % 2 != 0)
        {
            Debug.LogError("Tween Error: Hash requires an even number of arguments!");
            return null;
        }
        for (int i = 0; i < args.Length; i += 2)
            table.Add(args[i], args[i + 1]);
        return table;
    }

    /// <summary>Cancels every tween on the object, with its pending callbacks.</summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
            Destroy(tween);
    }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Scale); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Move); }
    /// <summary>
    /// Reads only the x, y and z keys, as full turns of 360 degrees each; iTween also takes an
    /// amount vector, which this stub ignores.
    /// </summary>
    public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate); }
    public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Value); }

    private static void Launch(GameObject target, Hashtable args, Kind kind)
    {
        Hashtable lower = new Hashtable();
        foreach (DictionaryEntry e in args)
            lower[e.Key.ToString().ToLowerInvariant()] = e.Value;
        // A new tween of the same kind replaces the running one.
        foreach (iTween old in target.GetComponents<iTween>())
        {
            if (old.mKind == kind)
                Destroy(old);
        }
        iTween tween = target.AddComponent<iTween>();
        tween.mArgs = lower;
        tween.mKind = kind;
        tween.mDelay = tween.Float("delay", 0f);
    }

    private float Float(string key, float defaultValue)
    {
        return mArgs.ContainsKey(key) ? Convert.ToSingle(mArgs[key]) : defaultValue;
    }

    private T Enum<T>(string key, T defaultValue) where T : struct
    {
        object value = mArgs[key];
        T parsed;
        if (value is T)
            return (T)value;
        if (value != null && System.Enum.TryParse(value.ToString(), true, out parsed))
            return parsed;
        return defaultValue;
    }

    private bool IsLocal { get { return mArgs.ContainsKey("islocal") && (bool)mArgs["islocal"]; } }

    private void Begin()
    {
        Transform t = transform;
        switch (mKind)
        {
            case Kind.Scale:
                mFrom = t.localScale;
                mTo = mArgs["scale"];
                break;
            case Kind.Move:
                mFrom = IsLocal ? t.localPosition : t.position;
                mTo = mArgs["position"];
                break;
            case Kind.Rotate:
                mFrom = t.localEulerAngles;
                mTo = t.localEulerAngles + new Vector3(Float("x", 0f), Float("y", 0f), Float("z", 0f)) * 360f;
                break;
            case Kind.Value:
                mFrom = mArgs["from"];
                mTo = mArgs["to"];
                break;
        }
    }

    private static float Ease(EaseType ease, float p)
    {
        switch (ease)
        {
            case EaseType.easeInCubic:
                return p * p * p;
            case EaseType.easeInOutSine:
                return -0.5f * ((float)Math.Cos(Math.PI * p) - 1f);
            default:
                return p;
        }
    }

    private object Apply(float p)
    {
        if (mFrom is Color)
            return Color.Lerp((Color)mFrom, (Color)mTo, p);
        if (!(mFrom is Vector3))
        {
            float from = Convert.ToSingle(mFrom);
            return from + (Convert.ToSingle(mTo) - from) * p;
        }
        Vector3 value = Vector3.Lerp((Vector3)mFrom, (Vector3)mTo, p);
        if (mKind == Kind.Scale)
            transform.localScale = value;
        else if (mKind == Kind.Rotate)
            transform.localEulerAngles = value;
        else if (mKind == Kind.Move && IsLocal)
            transform.localPosition = value;
        else if (mKind == Kind.Move)
            transform.position = value;
        return value;
    }

    private void Update()
    {
        if (mArgs == null)
        {
            Destroy(this);
            return;
        }
        float dt = Time.deltaTime;
        if (mDelay > 0f)
        {
            mDelay -= dt;
            if (mDelay > 0f)
                return;
            dt = -mDelay;
        }
        if (!mBegun)
        {
            Begin();
            mBegun = true;
        }
        // Only the time key sets the duration, 1 second by default; a speed key, which iTween
        // accepts in its place, has no effect here.
        float time = Float("time", 1f);
        mElapsed += dt;
        float t = time > 0f ? Mathf.Clamp01(mElapsed / time) : 1f;
        object value = Apply(Ease(Enum("easetype", EaseType.linear), mReverse ? 1f - t : t));
        if (mArgs.ContainsKey("onupdate"))
            gameObject.SendMessage((string)mArgs["onupdate"], mKind == Kind.Value ? value : null, SendMessageOptions.DontRequireReceiver);
        if (t < 1f)
            return;
        LoopType loop = Enum("looptype", LoopType.none);
        // A looping tween never sends oncomplete in this stub, whereas iTween sends it at the end
        // of each cycle.
        if (loop != LoopType.none)
        {
            mElapsed = time > 0f ? mElapsed - time : 0f;
            if (loop == LoopType.pingPong)
                mReverse = !mReverse;
            return;
        }
        Destroy(this);
        if (mArgs.ContainsKey("oncomplete"))
        {
            GameObject target = mArgs["oncompletetarget"] as GameObject;
            if (target == null)
                target = gameObject;
            target.SendMessage((string)mArgs["oncomplete"], mArgs["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
        }
    }
}
