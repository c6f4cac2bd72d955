/*
 * Collects up to four waypoints, each a float array, into an ordered list. Setting any WayPointN
 * property appends its array unless that same array object is already in the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class WayPointEntry
{
    public List<float[]> wayPoints = new List<float[]>();
    public float[] wayPoint1;
    public float[] wayPoint2;
    public float[] wayPoint3;
    public float[] wayPoint4;

    public WayPointEntry()
    {

    }

    public void checkAddData(float[] value)
    {
        // List.Contains compares arrays by reference, so two distinct arrays with equal contents
        // are both added.
        if (!wayPoints.Contains(value))
        {
            wayPoints.Add(value);
        }
    }

    public List<float[]> WayPoints { get { return wayPoints; } set { wayPoints = value; } }

    public float[] WayPoint1 { get { return wayPoint1; } set { wayPoint1 = value; this.checkAddData(wayPoint1); } }
    public float[] WayPoint2 { get { return wayPoint2; } set { wayPoint2 = value; this.checkAddData(wayPoint2); } }
    public float[] WayPoint3 { get { return wayPoint3; } set { wayPoint3 = value; this.checkAddData(wayPoint3); } }
    public float[] WayPoint4 { get { return wayPoint4; } set { wayPoint4 = value; this.checkAddData(wayPoint4); } }
}
