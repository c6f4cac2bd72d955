/*
 * Static helpers for Unity scene objects: they instantiate prefabs from Resources under a parent,
 * set local scale, position and rotation, find direct children by active state, name or index,
 * start iTween tweens, compute a launch velocity and drive an Animator. The tween methods return
 * IEnumerator and must be run with StartCoroutine. All but the color tween first stop the target's
 * running tweens, wait briefly, then start the new one. The only shared state is the read-only
 * vectors below.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UnityUtils: MonoBehaviour {

    public static readonly Vector3 ONE_SCALE = new Vector3(1f,1f,1f);
    /// <summary>
    /// Starting scale for the spread tweens, 20% larger on every axis, from which they shrink the
    /// target back to ONE_SCALE.
    /// </summary>
    public static readonly Vector3 SPREAD_SCALE = new Vector3(1.2f, 1.2f, 1.2f);
    public static readonly Vector3 NARROW_SCALE = new Vector3(0.9f, 0.9f, 0.9f);
    public static readonly Vector3 ZERO_SCALE = new Vector3(0, 0, 0);
    public static readonly Vector3 ZERO_POSITION = new Vector3(0, 0, 0);

    /// <summary>
    /// A blank path returns null without logging. A path where Resources.Load finds nothing returns
    /// null and logs an error. The path is relative to a Resources folder and has no file
    /// extension.
    /// </summary>
    public static GameObject CreateObject(string prefabPath, GameObject parent = null)
    {
        if (StringUtils.isBlank(prefabPath))
        {
            return null;
        }

        UnityEngine.Object loaded = UnityEngine.Resources.Load(prefabPath);
        GameObject prefabItem = null == loaded ? null : (GameObject)UnityEngine.Object.Instantiate(loaded);
        if (null == prefabItem)
        {
            AppLogger.getDefault().error("UnityUtils CreateObject failed create object " + prefabPath);
            return null;
        }

        if (null != parent)
        {
            // SetParent keeps the world position by default, so the instance's local values change
            // to keep it where it was in the world.
            prefabItem.transform.SetParent(parent.transform);
        }

        return prefabItem;
    }

    public static GameObject CreateObject(string prefabPath, Vector3 position, Vector3 rotation, Vector3 scale, GameObject parent = null)
    {
        if (StringUtils.isBlank(prefabPath))
        {
            return null;
        }

        UnityEngine.Object loaded = UnityEngine.Resources.Load(prefabPath);
        GameObject prefabItem = null == loaded ? null : (GameObject)UnityEngine.Object.Instantiate(loaded);
        if (null == prefabItem)
        {
            AppLogger.getDefault().error("UnityUtils CreateObject failed create object " + prefabPath);
            return null;
        }

        if (null != parent)
        {
            prefabItem.transform.SetParent(parent.transform);
        }

        // Called after parenting so the local values are taken relative to the new parent. If set
        // before SetParent, they would be converted to keep the world pose.
        SetObject(prefabItem, position, rotation, scale);

        return prefabItem;
    }

    public static GameObject RefreshChildObject(string prefabPath, GameObject parent, int index)
    {
        // Reuses the child already at index. Otherwise a new instance is created and appended, so
        // it lands in the last position, not necessarily at index: with 2 children and index 5,
        // the new child ends up at index 2.
        GameObject child = FindChildToIndex(parent, index);
        if (null == child)
        {
            child = CreateObject(prefabPath, parent);
        }

        if (null == child)
        {
            AppLogger.getDefault().error("UnityUtils RefreshChildObject failed create object " + prefabPath);
        }
        return child;
    }

    public static void SetObject(GameObject reloadObject, Vector3 position, Vector3 rotation, Vector3 scale)
    {
        // A null object is ignored. All three values are local to the current parent, and rotation
        // is given as Euler angles in degrees.
        if (null == reloadObject)
        {
            return;
        }
        reloadObject.transform.localScale = scale;
        reloadObject.transform.localPosition = position;
        reloadObject.transform.localEulerAngles = rotation;
    }

    public static GameObject FindObjectAtDisable(GameObject findObject)
    {
        if (null == findObject)
        {
            return null;
        }

        // Iterating a Transform visits direct children only, in sibling order. activeSelf reflects
        // the child's own flag even when its parent is inactive.
        foreach (Transform child in findObject.transform)
        {
            if (!child.gameObject.activeSelf)
            {
                return child.gameObject;
            }
        }

        return null;
    }

    public static GameObject FindObjectAtDisableByName(GameObject findObject, string name)
    {
        if (null == findObject)
        {
            return null;
        }

        if (StringUtils.isBlank(name))
        {
            return null;
        }

        foreach (Transform child in findObject.transform)
        {
            if (!child.gameObject.activeSelf)
            {
                // Uses a case-sensitive ordinal comparison, and the first inactive direct child
                // whose name matches is returned.
                if(string.Equals(child.name, name))
                {
                    return child.gameObject;
                }
            }
        }

        return null;
    }

    public static GameObject FindObjectAtActive(GameObject findObject)
    {
        if (null == findObject)
        {
            return null;
        }

        foreach (Transform child in findObject.transform)
        {
            if (child.gameObject.activeSelf)
            {
                return child.gameObject;
            }
        }

        return null;
    }

    public static GameObject FindChildToIndex(GameObject parent, int index)
    {
        if (null == parent)
        {
            return null;
        }

        if (0 > index)
        {
            return null;
        }

        // Valid indices run from 0 to childCount - 1. With 3 children, index 3 or -1 returns null
        // rather than reaching GetChild.
        if (parent.transform.childCount <= index)
        {
            return null;
        }

        return parent.transform.GetChild(index).gameObject;
    }

    public static void ItweenStop(GameObject target)
    {
        if (null != target)
        {
            iTween.Stop(target);
        }
    }

    public static IEnumerator CoroutineItweenSpread(GameObject target, float during = 0.05f)
    {
        if (null != target)
        {
            // The target snaps to SPREAD_SCALE, then after 0.01 s shrinks linearly to ONE_SCALE.
            // With the defaults it goes from 1.2 to 1.0 over 0.05 s. A null target ends the
            // coroutine at once without yielding.
            target.transform.localScale = SPREAD_SCALE;
            // Stopping here keeps an earlier tween on this object from running alongside the new
            // one.
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.ScaleTo(target, iTween.Hash("scale", ONE_SCALE, "time", during, "easetype", iTween.EaseType.linear));
        }
    }

    public static IEnumerator CoroutineItweenSpread(GameObject target, Vector3 spreadScale, Vector3 defaultScale, float during = 0.05f)
    {
        if (null != target)
        {
            target.transform.localScale = spreadScale;
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.ScaleTo(target, iTween.Hash("scale", defaultScale, "time", during, "easetype", iTween.EaseType.linear));
        }
    }

    public static IEnumerator CoroutineItweenSpreadIncludeComplete(GameObject target, Vector3 spreadScale, Vector3 defaultScale, 
        GameObject completeTarget, string completeFunc, float during = 0.05f)
    {
        if (null != target)
        {
            target.transform.localScale = spreadScale;
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            // When the scale finishes, iTween calls the method named completeFunc on
            // completeTarget.
            iTween.ScaleTo(target, iTween.Hash("scale", defaultScale, "time", during, "easetype", iTween.EaseType.linear, 
                "oncompletetarget", completeTarget, "oncomplete", completeFunc));
        }
    }

    public static IEnumerator CoroutineItweenSpreadLoop(GameObject target, float during = 0.05f)
    {
        if (null != target)
        {
            target.transform.localScale = SPREAD_SCALE;
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            // pingPong runs back and forth between the spread and default scale until stopped, for
            // example with ItweenStop.
            iTween.ScaleTo(target, iTween.Hash("scale", ONE_SCALE, "time", during, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }
    }

    public static IEnumerator CoroutineItweenSpreadLoop(GameObject target, Vector3 spreadScale, Vector3 defaultScale, float during = 0.05f)
    {
        if (null != target)
        {
            target.transform.localScale = spreadScale;
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.ScaleTo(target, iTween.Hash("scale", defaultScale, "time", during, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
        }
    }

    public static IEnumerator CoroutineItweenRotationLoop(GameObject target, float during = 1f)
    {
        if (null != target)
        {
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            // iTween's RotateBy counts in full turns, so -1 is one turn in the negative z
            // direction every during seconds, repeated by the loop type.
            iTween.RotateBy(target, iTween.Hash("z", -1, "time", during, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        }
    }

    public static IEnumerator CoroutineItweenMove(GameObject target, Vector3 endPosition, float during = 0.1f)
    {
        if (null != target)
        {
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.MoveTo(target, iTween.Hash("position", endPosition, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", during));
        }
    }

    public static IEnumerator CoroutineItweenMoveLoop(GameObject target, Vector3 endPosition, float during = 0.1f)
    {
        if (null != target)
        {
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.MoveTo(target, iTween.Hash("position", endPosition, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, 
                "looptype", iTween.LoopType.pingPong, "time", during));
        }
    }

    public static IEnumerator CoroutineItweenMoveIncludeComplete(GameObject target, Vector3 endPosition, 
        GameObject completeTarget, string completeFunc, float during = 0.1f)
    {
        if (null != target)
        {
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            iTween.MoveTo(target, iTween.Hash("position", endPosition, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", during,
                "oncompletetarget", completeTarget, "oncomplete", completeFunc));
        }
    }

    public static IEnumerator CoroutineItweenMoveIncludeComplete(GameObject target, Vector3 endPosition, 
        GameObject completeTarget, string completeFunc, Vector3 completePosition, float during = 0.1f)
    {
        if (null != target)
        {
            iTween.Stop(target);
            yield return new WaitForSeconds(0.01f);
            // completeFunc receives one Hashtable with the keys "target" (the moved object) and
            // "completePosition".
            iTween.MoveTo(target, iTween.Hash("position", endPosition, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "time", during,
                "oncompletetarget", completeTarget, "oncomplete", completeFunc, 
                "oncompleteparams", iTween.Hash("target", target, "completePosition", completePosition)));
        }
    }

    public static IEnumerator CoroutainItweenColor(GameObject owner, Color from, Color to, string updateFunc, float during = 1f)
    {
        if (null != owner)
        {
            yield return new WaitForSeconds(0.1f);
            // Nothing is stopped first here, and the wait is 0.1 s. ValueTo animates no property
            // itself: iTween calls updateFunc on owner with each interpolated Color, cycling
            // between from and to.
            iTween.ValueTo(owner, iTween.Hash("from", from, "to", to, "time", during, "loopType", iTween.LoopType.pingPong, 
                "delay", 0, "easetype", "easeInCubic", "onUpdate", updateFunc));
        }
    }


    // 대포 발사각 계산 함수
    // currentPos = 대포의 위치
    // targetPos = 목표물의 위치
    // initialAngle = 대포의 발사각 (도 단위)
    // 계산식 출처 https://en.wikipedia.org/wiki/Projectile_motion
    public static Vector3 FireOperVelocity(Vector3 currentPos, Vector3 targetPos, float initialAngle)
    {
        float gravity = Physics.gravity.magnitude; // 중력가속도가 필요합니다. 잊지 마세요 뉴턴역학!
        // The angle must stay below 90 degrees, and distance times tan(angle) plus yOffset must be
        // positive. Otherwise the square root or the division yields NaN or infinity.
        float angle = initialAngle * Mathf.Deg2Rad; // 라디안 각으로 변환시킵니다.

        // 목표물과 대포의 XZ 평면 위 위치를 구합니다.
        Vector3 planarTarget = new Vector3(targetPos.x, 0, targetPos.z);
        // Heights are dropped so that distance is measured horizontally only. The height
        // difference enters separately as yOffset, which is positive when the launcher is above
        // the target.
        Vector3 planarPostion = new Vector3(currentPos.x, 0, currentPos.z);

        // XZ 평면의 거리 측정
        float distance = Vector3.Distance(planarTarget, planarPostion);

        // 거리차를 구합니다.(y축)
        float yOffset = currentPos.y - targetPos.y;

        // 구한 정보들로 필요한 속력값을 계산합니다.
        float initialVelocity = (1 / Mathf.Cos(angle)) * Mathf.Sqrt((0.5f * gravity * Mathf.Pow(distance, 2)) / (distance * Mathf.Tan(angle) + yOffset));

        // x축, y축, z축 속도 성분을 구합니다.
        Vector3 velocity = new Vector3(0, initialVelocity * Mathf.Sin(angle), initialVelocity * Mathf.Cos(angle));

        // 구한 속도를 목표 방향으로 회전시킵니다.
        float angleBetweenObjects = Vector3.Angle(Vector3.forward, planarTarget - planarPostion) * (targetPos.x > currentPos.x ? 1 : -1);
        // Vector3.Angle is unsigned (0 to 180), so the sign comes from the x comparison. Rotating
        // about world up turns the +Z launch toward the target: a target straight along +X gives
        // 90 and maps +Z onto +X.
        Vector3 result = Quaternion.AngleAxis(angleBetweenObjects, Vector3.up) * velocity;

        // Example: at 45 degrees with horizontal distance 10, yOffset 0 and gravity 9.81,
        // sqrt(0.5·9.81·100 / 10) = 7.00, and dividing by cos 45 gives a speed of 9.90. The up and
        // forward components are then both 7.00 before the turn.
        return result;
    }

    /// <summary>
    /// Adds an event that calls functionName on the animator's GameObject when the controller's
    /// clip at index clip reaches time seconds. The event goes on the shared clip object, not on
    /// this animator alone.
    /// </summary>
    private void MakeAnimationEvent(Animator animator, int clip, float time, string functionName)
    {
        AnimationEvent ev = new AnimationEvent();
        ev.functionName = functionName;
        ev.intParameter = 0;
        ev.time = time;
        AnimationClip clipData = animator.runtimeAnimatorController.animationClips[clip];
        clipData.AddEvent(ev);
    }

    public static void ApplyAnimation(Animator animator, string name)
    {
        if(null == animator)
        {
            return;
        }
        if (StringUtils.isBlank(name))
        {
            return;
        }
        // Plays the state with this name. A null animator or a blank name does nothing.
        animator.Play(name);
    }

    public static void ApplyAnimationSpeed(Animator animator, float speed)
    {
        if (null == animator)
        {
            return;
        }
        // Acts as a playback multiplier: 1 is normal, 0 pauses and 2 is double speed.
        animator.speed = speed;
    }
}
