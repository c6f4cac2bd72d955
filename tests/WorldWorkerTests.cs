/*
 * The worker jobs: the man-power panel's cards, opening a worker, its zircon and tool upgrades,
 * focusing the camera on it, and its trips that fill the warehouse.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldWorkerTests
{
    /// <summary>
    /// FIRST can be opened from a new game, while SECOND's activate button stays hidden until FIRST
    /// reaches WORKER_LEVEL_FOR_OPEN_WORKER.
    /// </summary>
    private const string FIRST = "HOTOG_CEO";
    private const string SECOND = "QUICKBOARD_BIKERS";

    private static WorkerEntry Worker(string type) { return Game.Manager.apiFindWorkerByType(type); }

    private static bool Shown(WorkerContent card, string field) { return WorldSteps.Field<GameObject>(card, field).activeSelf; }

    /// <summary>
    /// Walks up the parent chain; a transform counts as under itself.
    /// </summary>
    private static bool Under(Transform child, Transform parent)
    {
        for (Transform t = child; t != null; t = t.parent)
            if (t == parent)
                return true;
        return false;
    }

    [Fact]
    public void ShowingManPowerShowsItsPanelAndBindsACardPerWorker()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.ShowManPower();

        GameObject panel = Game.Get<HomePanelController>().manPowerPanel;
        Assert.True(panel.activeSelf);
        List<WorkerEntry> workers = Game.Manager.ManPowerEntry.apiGetCachedWorkerEntries();
        List<WorkerContent> cards = WorldSteps.All<WorkerContent>();
        // 25 cards, one per cached worker entry, in the same order as the entries, since the next
        // two checks compare sequences item by item.
        Assert.Equal(25, cards.Count);
        Assert.All(cards, card => Assert.True(Under(card.transform, panel.transform)));
        Assert.Equal(workers.Select(w => w.WorkerType), cards.Select(c => c.ContentType));
        Assert.Equal(workers.Select(w => w.OpenConditionWorkerType), cards.Select(c => c.OpenConditionContentType));
    }

    [Fact]
    public void OpeningAWorkerFromItsCardPutsItToWork()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.ShowManPower();
        WorkerContent card = WorldSteps.WorkerCard(FIRST);
        Assert.True(Shown(card, "uiActiveBtn"));
        Assert.False(Shown(WorldSteps.WorkerCard(SECOND), "uiActiveBtn"));
        // No worker is walking before one is opened.
        Assert.Empty(WorldSteps.All<WorkerObject>());

        Game.Tap(card.OnClickActive);
        WorldSteps.TapThroughDialogue();

        Assert.True(Worker(FIRST).HasOpend);
        Assert.True(Shown(card, "uiZirconBase"));
        Assert.False(Shown(card, "uiActiveBtn"));
        // Opening spawns exactly one worker object, of FIRST's type.
        Assert.Equal(FIRST, Assert.Single(WorldSteps.All<WorkerObject>()).ContentType);
    }

    [Fact]
    public void ZirconUpgradeIsPaidAndAtItsLevelTheNextWorkerOpens()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.OpenWorker(FIRST);
        WorldSteps.SpendAllZircon();
        WorkerContent card = WorldSteps.WorkerCard(FIRST);
        WorkerEntry worker = Worker(FIRST);

        // With no zircon the upgrade is refused and the level stays 1.
        Game.Tap(card.OnZirconUpgradeBtn);
        Assert.Equal(1, worker.Level);

        // Each pass grants exactly costNeed. It checks that one level is gained, that the total
        // drops to 0 and that the next cost is higher. SECOND stays locked until the loop reaches
        // the opening level.
        while (worker.Level < MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_WORKER)
        {
            Assert.False(Shown(WorldSteps.WorkerCard(SECOND), "uiActiveBtn"));
            int level = worker.Level;
            float cost = worker.costNeed;
            Game.Player.apiInCreageSourceValue(cost);
            Game.Tap(card.OnZirconUpgradeBtn);
            Assert.Equal(level + 1, worker.Level);
            Assert.Equal(0f, Game.Player.TotalSourceCount);
            Assert.True(worker.costNeed > cost);
        }
        Assert.EndsWith(worker.Level.ToString(), WorldSteps.Text(card, "uiZirconLevelText"));
        Assert.True(Shown(WorldSteps.WorkerCard(SECOND), "uiActiveBtn"));
    }

    [Fact]
    public void ToolUpgradeWaitsForTheWorkerLevelThenIsPaid()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.OpenWorker(FIRST);
        WorkerContent card = WorldSteps.WorkerCard(FIRST);
        WorkerEntry worker = Worker(FIRST);
        // 10000 zircon ensures that the refusal below comes from the worker's level and not from
        // the cost.
        Game.Player.apiInCreageSourceValue(10000f);
        float zircon = Game.Player.TotalSourceCount;

        Game.Tap(card.OnPickaxeUpgradeBtn);
        Assert.Equal(1, worker.ToolLevel);
        Assert.Equal(zircon, Game.Player.TotalSourceCount);
        // The refusal shows a bubble naming the needed worker level, 5, which RaiseWorker then
        // reaches.
        Assert.Contains(WorldSteps.All<BubbleNotification>(), bubble => bubble.mText.text.EndsWith("(Lv5)"));

        WorldSteps.RaiseWorker(FIRST, 5);
        // The tool cost is read after reaching level 5, and zircon is reset to exactly that cost
        // so the paid upgrade leaves 0.
        float cost = worker.toolCostNeed;
        WorldSteps.SpendAllZircon();
        Game.Player.apiInCreageSourceValue(cost);
        Game.Tap(card.OnPickaxeUpgradeBtn);
        Assert.Equal(2, worker.ToolLevel);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Assert.EndsWith("2", WorldSteps.Text(card, "uiPickaxeLevelText"));
    }

    [Fact]
    public void FocusOnAWorkerBringsTheCameraToIt()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.OpenWorker(FIRST);
        Transform camera = Game.Get<MainCam>().transform;
        Transform focus = WorldSteps.Field<GameObject>(Game.Get<WorkerObject>(), "mObjectFocus").transform;
        float away = Vector3.Distance(camera.position, focus.position);

        Game.Tap(WorldSteps.WorkerCard(FIRST).OnClickFocusBtn);
        Game.Wait(3f);

        // The near offset: 4 along the focus's forward and 2 up.
        Vector3 view = focus.position + focus.forward * 4f + Vector3.up * 2f;
        // Starting more than 5 away ensures the camera really moved; within 1.5 of the near view
        // counts as arrived.
        Assert.True(away > 5f);
        Assert.True(Vector3.Distance(camera.position, view) < 1.5f);
    }

    [Fact]
    public void AWorkersTripMinesAndFillsTheWarehouseWithItsBasket()
    {
        Game.Start();
        WorldSteps.OpenTo(31);
        WorldSteps.OpenWorker(FIRST);
        // Level 2 is the worker level used for this trip's amounts.
        WorldSteps.RaiseWorker(FIRST, 2);
        WorldSteps.SpendAllZircon();
        WareHouseEntry wareHouse = Game.Manager.WareHouseEntry;
        WorkerEntry worker = Worker(FIRST);
        WorkerObjectRoot root = Game.Get<WorkerObjectRoot>();
        List<int> beats = new List<int>();

        // Polls every 0.05 s, up to 600 times (30 s), until the warehouse holds something. Each
        // nonzero BeatingCount that differs from the last one recorded is added, so a count held
        // over several polls appears once.
        for (int i = 0; i < 600 && wareHouse.StackedResource == 0f; i++)
        {
            Game.Wait(0.05f);
            if (root.BeatingCount > 0 && (beats.Count == 0 || beats[beats.Count - 1] != root.BeatingCount))
                beats.Add(root.BeatingCount);
        }

        // Each hit counts one; the count reaches ten before the load is carried (the frame of the
        // tenth hit may also reset it).
        Assert.Equal(Enumerable.Range(1, beats.Count), beats);
        // At least nine distinct counts must be seen before the load lands.
        Assert.True(beats.Count >= 9);
        // Compared to 3 decimal places: the warehouse gets the worker's amount with item effects,
        // and each hit pays the player the pick amount with item effects.
        Assert.Equal(worker.apiGetAmountAndItemEffect(), wareHouse.StackedResource, 3);
        Assert.Equal(worker.apiGetPickAndItemEffect(), Game.Player.TotalSourceCount, 3);
        Assert.True(worker.apiGetAmountAndItemEffect() > worker.apiGetPickAndItemEffect());
    }
}
