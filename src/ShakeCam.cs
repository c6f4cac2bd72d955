/*
 * Shakes this object's local position when the object bus requests it. After a 1 s delay, it jumps
 * to a random point within 0.1 units of the origin about every 0.01 s for 2 s, then returns to the
 * origin. Each request starts its own coroutine.
 */
using UnityEngine;
using System.Collections;

public class ShakeCam : MonoBehaviour
{
    Transform trsCam;
    readonly float mShakeDuring = 2.0f;
    readonly float mShakeAmount = 0.1f;

    void ObjectBus_OnObjectShakeCam()
    {
        StartCoroutine(ShakeObject());
    }

    // implements MonoBehaviour methods
    void Awake()
    {
        this.trsCam = this.gameObject.transform;
        MiningVillage.ObjectBus.onObjectShakeCam += ObjectBus_OnObjectShakeCam;
    }

    void OnDestroy()
    {
        MiningVillage.ObjectBus.onObjectShakeCam -= ObjectBus_OnObjectShakeCam;
    }

    IEnumerator ShakeObject()
    {
        yield return new WaitForSeconds(1.0f);
        float mShakeStartTime = Time.time;

        while (mShakeStartTime + mShakeDuring > Time.time)
        {
            yield return new WaitForSeconds(0.01f);
            SetLocalPosition(Random.insideUnitSphere * mShakeAmount);
        }

        // The rest position is taken to be the local origin.
        SetLocalPosition(Vector3.zero);
    }

    void SetLocalPosition(Vector3 vec)
    {
        if (trsCam)
        {
            trsCam.localPosition = vec;
        }
    }
}
