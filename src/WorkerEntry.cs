/*
 * Models one worker: its unlock state, its level-based bucket output and upgrade price, a
 * separately levelled tool, and a walk through up to four waypoints. Derived values (group,
 * costNeed, amount, toolCostNeed, toolAmount) are computed from the stored base values and
 * recomputed after level changes instead of being persisted. Each upgrade takes two steps: an
 * enable method checks unlock state and the player's resource and caches the answer in a flag,
 * then the matching upgrade method acts on that flag, charges the player and raises bus events.
 * Speed, duration, amount and tool output can be raised by owned items and a worker booster.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WorkerEntry
{
    public int id;
    public string name = string.Empty;
    public string profile = string.Empty;
    public string workerType = string.Empty;
    public string openConditionWorkerType = string.Empty;
    /// <summary>
    /// Cached result of enableUpgradeForWorker; upgradeForWorker reads only this flag, so the check
    /// has to run first.
    /// </summary>
    public bool enableUpgrade = false;
    public float duration = 10;
    public float speed = 2;
    public int group = 0;
    public int level = 1;
    public float cost = 0;
    public float costNeed = 0;
    public float seed = 10;
    public float amount = 10;
    public int toolLevel = 1;
    public float toolCost = 0;
    public float toolCostNeed = 0;
    public float toolSeed = 5;
    public float toolAmount = 5;
    /// <summary>
    /// Same role as enableUpgrade, for the tool: set by enableUpgradeForWorkerAtTool and read by
    /// upgradeForWorkerAtTool.
    /// </summary>
    public bool toolEnableUpgrade = false;
    public bool hasOpend = false;
    /// <summary>
    /// Waypoints already handed out by apiGetNextWayPoint, with the latest on top; its Count is
    /// also the index of the next waypoint.
    /// </summary>
    public Stack<float[]> stackedViews = new Stack<float[]>();

    public WayPointEntry wayPointEntry;

    public WorkerEntry(int id,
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
        // Workers whose ids differ by ConstantOre.COUNT share a group.
        this.group = id % MiningVillage.ConstantOre.COUNT;
        // Derived values are computed last because they read the level, cost, seed, toolLevel,
        // toolCost and toolSeed assigned above.
        this.costNeed = getBacketCostNeed();
        this.amount = getBacketAmount();
        this.toolCostNeed = getToolCostNeed();
        this.toolAmount = getToolAmount();
        this.wayPointEntry = new WayPointEntry();
    }

    /// <summary>
    /// Only base values go to the DAO; group and the derived costs and amounts are rebuilt by the
    /// constructor when the data is read back.
    /// </summary>
    public WorkerDao convertDao()
    {
        WorkerDao dao = new WorkerDao(this.id, this.name, this.profile, this.workerType, this.openConditionWorkerType, this.duration, this.speed, this.level, this.cost, this.seed, this.toolLevel, this.toolCost, this.toolSeed, this.hasOpend);
        return dao;
    }

    /// <summary>
    /// Only the first call changes anything: it resets level to 1, recomputes the derived values
    /// and marks the worker open. Later calls return this unchanged.
    /// </summary>
    public WorkerEntry openForWorker()
    {
        if (false == this.HasOpend)
        {
            this.Level = 1;
            this.costNeed = this.getBacketCostNeed();
            this.amount = this.getBacketAmount();
            this.toolCostNeed = this.getToolCostNeed();
            this.toolAmount = this.getToolAmount();
            this.HasOpend = true;
        }
        return this;
    }

    /// <summary>
    /// A worker that is not yet open is never upgradable. Otherwise the answer is whether the
    /// player's total resource covers costNeed, with an equal amount being enough.
    /// </summary>
    public bool enableUpgradeForWorker()
    {
        if (false == this.hasOpend)
        {
            this.enableUpgrade = false;
            return (false);
        }
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float totalSource = playerEntry.TotalSourceCount;
        if (totalSource >= costNeed)
        {
            this.enableUpgrade = true;
            return (true);
        }
        this.enableUpgrade = false;
        return (false);
    }

    public WorkerEntry upgradeForWorker()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float totalSource = playerEntry.TotalSourceCount;
        if (false == this.enableUpgrade)
        {
            AppLogger.getDefault().info("WorkerEntry > upgradeForType > fail :: cost : " + cost + " , totalPlayerSource : " + totalSource);
            return this;
        }
        // costNeed is captured before the post-process raises the level and recomputes it, so the
        // event reports the amount actually charged.
        float costPaid = costNeed;
        playerEntry.apiDeCreageSourceValue(costPaid);
        this.upgradeForWorkerPostProcess();
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.MANPOWER, SOURCE_CHANGE_STATE.DECREAGE, costPaid);
        return this;
    }

    /// <summary>
    /// Raises the worker level and recomputes costNeed and amount; the tool values stay as they
    /// were.
    /// </summary>
    private void upgradeForWorkerPostProcess()
    {
        this.Level = this.Level + 1;
        this.costNeed = this.getBacketCostNeed();
        this.amount = this.getBacketAmount();
        this.HasOpend = true;
        // The test is equality, not >=, so this notification fires once, on the upgrade that
        // reaches that exact level. It announces the worker whose open condition names this
        // workerType and refreshes worker missions.
        if (MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER == this.Level)
        {
            WorkerEntry nativeWorkerEntry = PlayerManager.Instance.apiFindWorkerByOpenConditionWorkerType(this.workerType);
            Worker.WorkerBus.OnResponseForUpdateResultOfWorker(nativeWorkerEntry);

            MiningVillage.MissionBus.OnResponseForUpdateResultOfMission(MiningVillage.MISSION_TYPE.WORKER);
        }
        // Same single-shot rule for the sub-market that this workerType opens.
        if (MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET == this.Level)
        {
            SubMarketEntry subMarketEntry = PlayerManager.Instance.apiFindSubMarketByOpenConditionWorkerType(this.workerType);
            Market.MarketBus.OnResponseForUpdateResultOfSubMarket(subMarketEntry);

            MiningVillage.MissionBus.OnResponseForUpdateResultOfMission(MiningVillage.MISSION_TYPE.SUB_MARKET);
        }
    }

    /// <summary>
    /// Replacing the waypoints also clears the stack, so the next apiGetNextWayPoint starts again
    /// from index 0.
    /// </summary>
    public WorkerEntry apiInitWayPoint(WayPointEntry wayPointEntry)
    {
        this.wayPointEntry = wayPointEntry;
        this.stackedViews.Clear();
        return (this);
    }

    public bool apiCheckWayPointFull()
    {
        bool isFull = false;
        // Full at four or more handed-out waypoints, matching the four WayPointN properties of
        // WayPointEntry.
        if (4 <= this.stackedViews.Count)
        {
            isFull = true;
        }
        return (isFull);
    }

    public bool apiCheckWayPointEmpty()
    {
        bool isEmpty = false;
        if (0 >= this.stackedViews.Count)
        {
            isEmpty = true;
        }
        return (isEmpty);
    }

    /// <summary>
    /// Returns the waypoint at index stackedViews.Count and pushes it, so repeated calls walk the
    /// list in order. The list must hold more entries than the stack, or the indexer throws
    /// ArgumentOutOfRangeException. With no WayPointEntry the method returns null and pushes
    /// nothing.
    /// </summary>
    public float[] apiGetNextWayPoint()
    {
        float[] nextWayPoint = null;
        int count = this.stackedViews.Count;
        if (null != this.wayPointEntry)
        {
            List<float[]> wayPoints = this.wayPointEntry.WayPoints;
            nextWayPoint = wayPoints[count];
            this.stackedViews.Push(nextWayPoint);
        }
        
        return (nextWayPoint);
    }

    /// <summary>
    /// Pops and returns the most recently pushed waypoint. Stack.Pop throws
    /// InvalidOperationException on an empty stack, which apiCheckWayPointEmpty detects.
    /// </summary>
    public float[] apiGetPreviousWayPoint()
    {
        float[] nextWayPoint = this.stackedViews.Pop();

        return(nextWayPoint);
    }

    /// <summary>
    /// needLevel comes from MathUtils.RvsIntMin(level - 1, 0). With needLevel 2 the price is cost ×
    /// (3 + 4 × BACKET_COST_INCREASE_PERCENT); with needLevel 0 it is just cost.
    /// </summary>
    private float getBacketCostNeed()
    {
        float needLevel = MathUtils.RvsIntMin(level - 1, 0);
        float defaultBacketCost = needLevel * cost;
        float increageBacketCostByUpgradePercent = needLevel * MiningVillage.ConstantWorker.BACKET_COST_INCREASE_PERCENT;
        float currentBacketCost = cost + defaultBacketCost + (defaultBacketCost * increageBacketCostByUpgradePercent);
        return (currentBacketCost);
    }

    /// <summary>
    /// Same formula with seed and BACKET_AMOUNT_INCREASE_PERCENT; needLevel 2 gives seed × (3 + 4 ×
    /// BACKET_AMOUNT_INCREASE_PERCENT).
    /// </summary>
    private float getBacketAmount()
    {
        float needLevel = MathUtils.RvsIntMin(level - 1, 0);
        float defaultBacketAmount = needLevel * seed;
        float increageBacketAmountByUpgradePercent = needLevel * MiningVillage.ConstantWorker.BACKET_AMOUNT_INCREASE_PERCENT;
        float currentBacketAmount = seed + defaultBacketAmount + (defaultBacketAmount * increageBacketAmountByUpgradePercent);
        return (currentBacketAmount);
    }

    public float apiGetAmountAndItemEffect()
    {
        return (this.Amount + this.apiGetAmountByItemEffect());
    }

    /// <summary>
    /// The bonus is Amount times the bucket item's effect percent, passed through
    /// MathUtils.RvsFloatMin with 0. With no player or no such item it is 0.
    /// </summary>
    public float apiGetAmountByItemEffect()
    {
        float result = 0;
        PlayerManager pm = PlayerManager.Instance;
        PlayerEntry playerEntry = pm.findPlayerEntry();
        if (null == playerEntry) return (result);
        ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_BACKET.ToString());
        if (null == itemEntry) return (result);
        float Percents = MathUtils.RvsFloatMin(itemEntry.apiGetEffectOfItemPercent(),0);
        float extraBacketAmout = this.Amount * Percents;
        return(extraBacketAmout);
    }
    
    public float apiGetSpeedAndBoostAndItemEffect()
    {
        return(this.Speed + this.apiGetSpeedByBoost() + this.apiGetSpeedByItemEffect());
    }

    /// <summary>
    /// A flat bonus, added in full while the worker booster is held; it is not scaled by speed.
    /// </summary>
    public float apiGetSpeedByBoost()
    {
        bool IsWorkerBoosterReward = PlayerManager.Instance.HasBoosterWorker();
        if(IsWorkerBoosterReward)
        {
            return (MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_WORKER_SPEED);
        }
        return(0);
    }

    /// <summary>
    /// Uses the herb item, which apiGetDurationByItemEffect also reads, so one herb scales speed
    /// and duration by the same percent.
    /// </summary>
    public float apiGetSpeedByItemEffect()
    {
        float result = 0;
        PlayerManager pm = PlayerManager.Instance;
        PlayerEntry playerEntry = pm.findPlayerEntry();
        if (null == playerEntry) return (result);
        ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_HERB.ToString());
        if (null == itemEntry) return (result);
        float Percents = MathUtils.RvsFloatMin(itemEntry.apiGetEffectOfItemPercent(), 0);
        float extraBacketAmout = this.Speed * Percents;
        return(extraBacketAmout);
    }

    public float apiGetDurationAndBoostAndItemEffect()
    {
        return(this.Duration + this.apiGetDurationByBoost() + this.apiGetDurationByItemEffect());
    }

    public float apiGetDurationByBoost()
    {
        bool IsWorkerBoosterReward = PlayerManager.Instance.HasBoosterWorker();
        if (IsWorkerBoosterReward)
        {
            return (MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_WORKER_DURATION);
        }
        return (0);
    }

    public float apiGetDurationByItemEffect()
    {
        float result = 0;
        PlayerManager pm = PlayerManager.Instance;
        PlayerEntry playerEntry = pm.findPlayerEntry();
        if (null == playerEntry) return (result);
        ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_HERB.ToString());
        if (null == itemEntry) return (result);
        float Percents = MathUtils.RvsFloatMin(itemEntry.apiGetEffectOfItemPercent(), 0);
        float extraBacketAmout = this.Duration * Percents;
        return(extraBacketAmout);
    }

    /// <summary>
    /// Unlike the bucket formulas, needLevel is multiplied by
    /// MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL, so each tool level weighs that many levels in the
    /// price.
    /// </summary>
    private float getToolCostNeed()
    {
        float needLevel = (float)MathUtils.RvsIntMin(toolLevel - 1, 0) * MiningVillage.ConstantWorker.MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL;
        float defaultBacketCost = needLevel * toolCost;
        float increageBacketCostByUpgradePercent = needLevel * MiningVillage.ConstantWorker.TOOL_COST_INCREASE_PERCENT;
        float currentBacketCost = toolCost + defaultBacketCost + (defaultBacketCost * increageBacketCostByUpgradePercent);
        return (currentBacketCost);
    }

    /// <summary>
    /// Same scaled needLevel, applied to toolSeed with TOOL_AMOUNT_INCREASE_PERCENT.
    /// </summary>
    private float getToolAmount()
    {
        float needLevel = (float)MathUtils.RvsIntMin(toolLevel - 1, 0) * MiningVillage.ConstantWorker.MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL;
        float defaultBacketAmount = needLevel * toolSeed;
        float increageBacketAmountByUpgradePercent = needLevel * MiningVillage.ConstantWorker.TOOL_AMOUNT_INCREASE_PERCENT;
        float currentBacketAmount = toolSeed + defaultBacketAmount + (defaultBacketAmount * increageBacketAmountByUpgradePercent);
        return (currentBacketAmount);
    }

    public float apiGetPickAndItemEffect()
    {
        return (this.toolAmount + this.apiGetPickByItemEffect());
    }

    /// <summary>
    /// Reads the percent for the extra-tool item type from PlayerItemEntry. A missing player or
    /// item entry gives 0.
    /// </summary>
    public float apiGetPickByItemEffect()
    {
        PlayerManager pm = PlayerManager.Instance;
        PlayerEntry playerEntry = pm.findPlayerEntry();
        if (null == playerEntry) return (0);
        PlayerItemEntry playerItemEntry = playerEntry.PlayerItemEntry;
        if (null == playerItemEntry) return (0);
        float extraToolPercent = playerItemEntry.getItemEffectPercent(MiningVillage.ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString());
        float extraTool = this.toolAmount * extraToolPercent;
        return(extraTool);
    }

    /// <summary>
    /// Sends toolAmount plus the extra-tool bonus to the player's mine as a single pick.
    /// </summary>
    public void apiWorkPick()
    {
        float combineToolAmount = this.apiGetPickAndItemEffect();
        MineEntry mineEntry = PlayerManager.Instance.findMineEntry();
        mineEntry.apiWorkPickByWorker(combineToolAmount);
    }

    /// <summary>
    /// Checks in order that the worker is open, that its level reaches needLevelForUpgradeToTool
    /// (otherwise a bubble names the required level), and that the player's resource covers
    /// toolCostNeed. Any failure clears toolEnableUpgrade.
    /// </summary>
    public bool enableUpgradeForWorkerAtTool()
    {
        if (false == this.hasOpend)
        {
            this.toolEnableUpgrade = false;
            return (false);
        }
        int needLevel = this.needLevelForUpgradeToTool();
        if (this.level < needLevel)
        {
            string message = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_BACKET_LEVEL)
                + "(Lv" + needLevel.ToString() + ")";
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.LEVEL, SOURCE_CHANGE_STATE.NOCHANGE, message);
            this.toolEnableUpgrade = false;
            return (false);
        }
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float totalSource = playerEntry.TotalSourceCount;
        if (totalSource >= toolCostNeed)
        {
            this.toolEnableUpgrade = true;
            return (true);
        }
        this.toolEnableUpgrade = false;
        return (false);
    }
    /// <summary>
    /// Worker level needed for the next tool upgrade; for example, tool level 2 needs worker level
    /// 2 × MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL.
    /// </summary>
    public int needLevelForUpgradeToTool()
    {
        return (this.toolLevel * MiningVillage.ConstantWorker.MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_TOOL);

    }
    public WorkerEntry upgradeForWorkerAtTool()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float totalSource = playerEntry.TotalSourceCount;
        if (false == this.toolEnableUpgrade)
        {
            AppLogger.getDefault().info("WorkerEntry > upgradeForWorkerAtTool > fail :: cost : " + cost + " , totalPlayerSource : " + totalSource);
            return this;
        }
        // Captured before the post-process recomputes toolCostNeed for the next level, so the
        // event reports the amount charged.
        float toolCostPaid = toolCostNeed;
        playerEntry.apiDeCreageSourceValue(toolCostPaid);
        this.upgradeForWorkerPostProcessAtTool();
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.MANPOWER, SOURCE_CHANGE_STATE.DECREAGE, toolCostPaid);

        return this;
    }

    /// <summary>
    /// Raises only the tool level and its derived values, then passes this entry to the worker bus.
    /// </summary>
    private void upgradeForWorkerPostProcessAtTool()
    {
        this.ToolLevel = this.ToolLevel + 1;
        this.toolCostNeed = this.getToolCostNeed();
        this.ToolAmount = this.getToolAmount();
        Worker.WorkerBus.OnResponseForUpdateResultOfWorkerAtTool(this);
    }
    public int Id { get { return id; } set { id = value; } }

    public string WorkerType { get { return workerType; } set { workerType = value; } }
    public string OpenConditionWorkerType { get { return openConditionWorkerType; } set { openConditionWorkerType = value; } }

    public float Duration { get { return duration; } set { duration = value; } }

    public float Speed { get { return speed; } set { speed = value; } }

    public bool HasOpend { get { return hasOpend; } set { hasOpend = value; } }

    public string Name { get { return name; } set { name = value; } }

    public string Profile { get { return profile; } set { profile = value; } }

    public int Level { get { return level; } set { level = value; } }

    public int Group { get { return group; } set { group = value; } }

    public float Seed { get { return seed; } set { seed = value; } }

    public float Amount { get { return amount; } set { amount = value; } }

    public int ToolLevel { get { return toolLevel; } set { toolLevel = value; } }

    public float ToolCost { get { return toolCost; } set { toolCost = value; } }

    public float ToolSeed { get { return toolSeed; } set { toolSeed = value; } }

    public float ToolAmount { get { return toolAmount; } set { toolAmount = value; } }

    public override string ToString()
    {
        return "WorkerEntry > id : " + this.id +
            " , name : " + this.name +
            " , level : " + this.level +
            " , cost : " + this.cost +
            " , speed : " + this.speed +
            " , toolLevel : " + this.toolLevel +
            " , toolCost : " + this.toolCost +
            " , toolSeed : " + this.toolSeed +
            " , toolAmount : " + this.toolAmount + 
            " , hasOpend : " + this.hasOpend;
    }
}
