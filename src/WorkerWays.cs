/*
 * Numbers the child path points in hierarchy order and sets each one's direction from the child's
 * name, which WorkerWay needs to match focus queries.
 */
using MiningVillage;
using UnityEngine;

public class WorkerWays : MonoBehaviour
{
    public static readonly int WORKER_WAY_POINT_COUNT = 3;

    private void Awake()
    {
        this.SetProperties();
    }

    /// <summary>
    /// Only children with a WorkerWay use up a number, and left and right share one count. For
    /// example, children A (has WorkerWay), B (has none) and C (has WorkerWay) get 0 and 1, and B
    /// is logged as an error.
    /// </summary>
    private void SetProperties()
    {
        int objectNum = 0;

        foreach (Transform childTransform in base.gameObject.transform)
        {
            WORKER_WAY_DIRECT wayDirect = this.DecisionWayDirect(childTransform.name);
            WorkerWay workerWay = childTransform.gameObject.GetComponent<WorkerWay>();

            if (null == workerWay)
            {
                AppLogger.getDefault().error("WorkerWays SetWayProperties null WorkerWay");
                continue;
            }

            workerWay.ObjectNum = objectNum++;
            workerWay.WayDirect = wayDirect;
        }
    }

    /// <summary>
    /// The name must equal the enum text "LEFT" or "RIGHT" exactly, with case; any other name falls
    /// back to LEFT.
    /// </summary>
    private WORKER_WAY_DIRECT DecisionWayDirect(string objectName)
    {
        WORKER_WAY_DIRECT wayDirect = WORKER_WAY_DIRECT.LEFT;

        if (string.Equals(WORKER_WAY_DIRECT.LEFT.ToString(), objectName))
        {
            wayDirect = WORKER_WAY_DIRECT.LEFT;
        }
        else if (string.Equals(WORKER_WAY_DIRECT.RIGHT.ToString(), objectName))
        {
            wayDirect = WORKER_WAY_DIRECT.RIGHT;
        }

        return wayDirect;
    }
}
