/*
 * A worker path point that answers camera-focus queries with its own transform. WorkerWays assigns
 * its number and direction from the parent.
 */
using MiningVillage;
using UnityEngine;

public class WorkerWay : MonoBehaviour
{
    private int mObjectNum;
    private WORKER_WAY_DIRECT mWayDirect = WORKER_WAY_DIRECT.LEFT;

    public WORKER_WAY_DIRECT WayDirect
    {
        set
        {
            mWayDirect = value;
        }
        get
        {
            return mWayDirect;
        }
    }

    public int ObjectNum
    {
        set
        {
            mObjectNum = value;
        }
        get
        {
            return mObjectNum;
        }
    }

    private void Awake()
    {
        MiningVillage.ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
    }

    private void OnDestroy()
    {
        MiningVillage.ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
    }

    /// <summary>
    /// Type, number and direction must all agree, so a LEFT point never answers a WAY_RIGHT query
    /// even when the numbers match.
    /// </summary>
    private void OnObjectCollectFocusCallback(EventFocusEntry entry)
    {
        if (entry == null)
        {
            return;
        }

        if (entry.FocusType == FOCUS_TYPE.WAY_LEFT &&
                mObjectNum == entry.FocusSubType && WayDirect == WORKER_WAY_DIRECT.LEFT)
        {
            entry.FocusTransform = base.gameObject.transform;
        }
        else if (entry.FocusType == FOCUS_TYPE.WAY_RIGHT &&
                mObjectNum == entry.FocusSubType && WayDirect == WORKER_WAY_DIRECT.RIGHT)
        {
            entry.FocusTransform = base.gameObject.transform;
        }
    }
}
