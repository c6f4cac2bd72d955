/*
 * Keeps a worker's saved record: identity and profile strings, its worker type and the type named
 * as its opening condition, work duration and speed, and level, cost and seed. It also stores a
 * matching level, cost and seed for the worker's tool, plus an opened flag. Each of the fourteen
 * fields is public for serialization and also has a property that reads or writes it with no
 * checks. The constructor sets all of them at once.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using MiningVillage;

[Serializable]
public class WorkerDao
{
    /// <summary>
    /// Assigns each argument to the field of the same name. No value is validated, so a negative
    /// speed or cost is stored exactly as given.
    /// </summary>
    public WorkerDao(
        int id,
        string name,
        string profile,
        string workerType,
        string openConditionWorkerType,

        float duration,
        float speed,
        int level,
        float cost,
        float seed,
        int toolLevel,
        float toolCost,
        float toolSeed,
        bool hasOpend)
    {
        this.id = id;
        this.name = name;
        this.profile = profile;
        this.workerType = workerType;
        this.openConditionWorkerType = openConditionWorkerType;

        this.duration = duration;
        this.speed = speed;
        this.level = level;
        this.cost = cost;
        this.seed = seed;
        this.toolLevel = toolLevel;
        this.toolCost = toolCost;
        this.toolSeed = toolSeed;

        this.hasOpend = hasOpend;
    }

    public int id;
    public string name = string.Empty;
    public string profile = string.Empty;
    public string workerType = string.Empty;
    public string openConditionWorkerType = string.Empty;
    /// <summary>
    /// The numeric fields have no initializers, so an instance built without this constructor has
    /// every number at 0 and hasOpend false. Only the strings default to empty.
    /// </summary>
    public float duration;
    public float speed;
    public int level;
    public float cost;
    public float seed;

    public int toolLevel;
    public float toolCost;
    public float toolSeed;

    public bool hasOpend;

    public int Id
    {
        get { return id; }
        set { id = value; }
    }
    public string Name
    {
        get { return name; }
        set { name = value; }
    }
    public string Profile
    {
        get { return profile; }
        set { profile = value; }
    }
    public bool HasOpend
    {
        get { return hasOpend; }
        set { hasOpend = value; }
    }
    public string WorkerType
    {
        get { return workerType; }
        set { workerType = value; }
    }
    public string OpenConditionWorkerType
    {
        get { return openConditionWorkerType; }
        set { openConditionWorkerType = value; }
    }
    public float Duration
    {
        get { return duration; }
        set { duration = value; }
    }
    public float Speed
    {
        get { return speed; }
        set { speed = value; }
    }
    public int Level
    {
        get { return level; }
        set { level = value; }
    }
    public float Cost
    {
        get { return cost; }
        set { cost = value; }
    }
    public float Seed
    {
        get { return seed; }
        set { seed = value; }
    }

    //tool
    public int ToolLevel
    {
        get { return toolLevel; }
        set { toolLevel = value; }
    }
    public float ToolCost
    {
        get { return toolCost; }
        set { toolCost = value; }
    }
    public float ToolSeed
    {
        get { return toolSeed; }
        set { toolSeed = value; }
    }
}
