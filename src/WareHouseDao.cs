/*
 * Stores a warehouse's save state as public serializable fields: version, active flag, level,
 * upgrade cost, stacked resource and space limit. Each property reads and writes its backing field
 * with no checks, so field and property reach the same value.
 */
using UnityEngine;
using System;

[Serializable]
public class WareHouseDao
{
    public WareHouseDao(
        string version,

        bool active,

        int level,
        float needToUpgradeCost,
        float stackedResource,
        float limitedSpace
        )
    {
        this.version = version;

        this.active = active;

        this.level = level;
        this.needToUpgradeCost = needToUpgradeCost;
        this.stackedResource = stackedResource;
        this.limitedSpace = limitedSpace;
    }
    /// <summary>
    /// Unity serializes these public fields, not the wrapping properties, so the fields carry the
    /// saved values.
    /// </summary>
    public string version = string.Empty;

    public string Version
    {
        get { return version; }
        set { version = value; }
    }
    public bool active;

    public bool Active
    {
        get { return active; }
        set { active = value; }
    }
    public int level = 1;

    public int Level
    {
        get { return level; }
        set { level = value; }
    }
    public float needToUpgradeCost;

    public float NeedToUpgradeCost
    {
        get { return needToUpgradeCost; }
        set { needToUpgradeCost = value; }
    }
    public float stackedResource;

    public float StackedResource
    {
        get { return stackedResource; }
        set { stackedResource = value; }
    }
    public float limitedSpace;

    public float LimitedSpace
    {
        get { return limitedSpace; }
        set { limitedSpace = value; }
    }

    /// <summary>
    /// Reports the level and the three float amounts but leaves out version and active. For
    /// example, level 2, cost 150, stacked 30 and limit 100 yield " Level : 2 , NeedToUpgradeCost :
    /// 150 , StackedResource : 30 , LimitedSpace : 100".
    /// </summary>
    public override string ToString()
    {
        return " Level : " + Level + " , NeedToUpgradeCost : " + NeedToUpgradeCost + " , StackedResource : " + StackedResource + " , LimitedSpace : " + LimitedSpace;
    }

}
