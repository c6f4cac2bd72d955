/*
 * The world jobs of the Home scene: tapping and upgrading the mine, the seven panel hotkeys, the
 * boosters, the bubbles that show a gain, and the camera's focus and shake. WorldSteps holds the
 * steps that bring a game to the state a job starts from, through the game's own taps and APIs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public static class WorldSteps
{
    /// <summary>
    /// Pick levels after which OpenTo waits 3 s so that the unlock reached there can play out;
    /// every other level waits only 0.05 s.
    /// </summary>
    private static readonly int[] UnlockLevels = { 3, 13, 21, 31, 43, 57, 73 };

    /// <summary>
    /// Looked up through findMineEntry on each access, so it follows the current game after a
    /// restart.
    /// </summary>
    public static MineEntry Mine { get { return Game.Manager.findMineEntry(); } }

    /// <summary>Lets a new game's opening story run until the mine shows its activate marker.</summary>
    public static void RunOpening()
    {
        MineObjectCanvas canvas = Game.Get<MineObjectCanvas>();
        // Polls every 0.1 s, up to 200 times (20 s of game time), and stops as soon as the
        // activate marker's own active flag is set; the assert fails the caller if it never shows.
        for (int i = 0; i < 200 && !Active(canvas, "mMineReady"); i++)
            Game.Wait(0.1f);
        Assert.True(Active(canvas, "mMineReady"));
    }

    /// <summary>Opens the mine by its marker's tap once the opening has shown it, and lets the mine's opening run to the end.</summary>
    public static void ActivateMine()
    {
        RunOpening();
        // The tap needs the marker showing, so RunOpening runs first; the 5 s wait lets the mine's
        // opening finish before the caller goes on.
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(5f);
    }

    /// <summary>Opens the mine if it is not yet open, then raises its pick level one paid upgrade at a time, letting each unlock run.</summary>
    public static void OpenTo(int pickLevel)
    {
        // Skipping activation when the mine is already open lets OpenTo be called twice in one
        // game, as the hotkey lock check does with 21 and then 73.
        if (!Mine.Active)
            ActivateMine();
        // Each pass grants exactly PickCost and buys one upgrade. OpenTo(21) from level 1 makes 20
        // passes and waits 3 s after reaching 3, 13 and 21. A target at or below the current level
        // does nothing.
        while (Mine.PickLevel < pickLevel)
        {
            Game.Player.apiInCreageSourceValue(Mine.PickCost);
            Mine.apiUpgradePick();
            // The wait is chosen from the level reached by this upgrade, not the level before it.
            Game.Wait(UnlockLevels.Contains(Mine.PickLevel) ? 3f : 0.05f);
        }
    }

    /// <summary>Spends all of the player's zircon, so that a test starts from none.</summary>
    public static void SpendAllZircon()
    {
        // Decreasing by the current total brings it to zero, which exact payout checks rely on.
        Game.Player.apiDeCreageSourceValue(Game.Player.TotalSourceCount);
    }

    /// <summary>
    /// Walks up through the base types because GetField with NonPublic does not return private
    /// fields declared on a base class. It throws MissingFieldException with the runtime type's
    /// name when no class in the chain declares the field, and the cast throws if the field holds
    /// another type.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        for (System.Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null)
                return (T)field.GetValue(owner);
        }
        throw new System.MissingFieldException(owner.GetType().Name, name);
    }

    public static string Text(object owner, string name)
    {
        // Reads the current string of a UnityEngine.UI.Text field found by Field.
        return Field<UnityEngine.UI.Text>(owner, name).text;
    }

    public static bool Active(object owner, string name)
    {
        // activeSelf is the object's own flag, so this is true even when a parent is inactive.
        return Field<GameObject>(owner, name).activeSelf;
    }

    public static HomePanelController Panels { get { return Game.Get<HomePanelController>(); } }

    /// <summary>
    /// FindObjectsOfType returns only active objects, so cards and objects that are hidden or not
    /// yet spawned are left out.
    /// </summary>
    public static List<T> All<T>() where T : Object
    {
        return Object.FindObjectsOfType<T>().ToList();
    }

    public static void ShowManPower()
    {
        Game.Tap(Game.Get<ManPowerHotkey>().OnClickHotkey);
        // Waits 0.3 s so the panel and its worker cards are showing before callers search them.
        Game.Wait(0.3f);
    }

    public static WorkerContent WorkerCard(string workerType)
    {
        // First throws when no card of that type is found, for example when the man-power panel
        // has not been shown.
        return All<WorkerContent>().First(card => card.ContentType == workerType);
    }

    /// <summary>Runs the open dialogue that is showing to its end, one tap a sentence.</summary>
    public static void TapThroughDialogue()
    {
        DialogueManager dialogue = Game.Get<DialogueManager>();
        // Taps once per sentence while the animator's isOpen flag is set, capped at 50 taps; the
        // 0.5 s wait afterwards lets the close finish.
        for (int i = 0; i < 50 && dialogue.animator.GetBool("isOpen"); i++)
            Game.Tap(dialogue.OnClickDisplayNextSentence);
        Game.Wait(0.5f);
    }

    /// <summary>Opens a worker from its card in the man-power panel, through its dialogue.</summary>
    public static void OpenWorker(string workerType)
    {
        // The panel has to be shown first, because WorkerCard only finds active cards.
        ShowManPower();
        Game.Tap(WorkerCard(workerType).OnClickActive);
        TapThroughDialogue();
    }

    /// <summary>Pays for the worker's zircon upgrades until it reaches that level.</summary>
    public static void RaiseWorker(string workerType, int level)
    {
        ManPowerEntry manPower = Game.Manager.ManPowerEntry;
        // Upgrades go through the man-power API rather than the card, so the panel does not need
        // to be open.
        WorkerEntry worker = manPower.apiFindWorkerByType(workerType);
        // costNeed is read fresh on each pass because it changes with the level; a worker already
        // at or above the level is left alone.
        while (worker.Level < level)
        {
            Game.Player.apiInCreageSourceValue(worker.costNeed);
            manPower.apiEnableUpgradeWorkerByType(workerType);
            manPower.apiUpgradeWorkerByType(workerType);
        }
    }
}

public class WorldTests
{
    /// <summary>
    /// Shares WorldSteps' lookup so both read the same current mine entry.
    /// </summary>
    private static MineEntry Mine { get { return WorldSteps.Mine; } }

    [Fact]
    public void MineTapPaysOnlyOnceOpenAndItsLevelShowsOnTheMine()
    {
        Game.Start();
        MineObjectCanvas canvas = Game.Get<MineObjectCanvas>();
        // Before the mine is opened a pick pays nothing.
        Game.Tap(canvas.OnClickPickMine);
        Assert.Equal(0f, Game.Player.TotalSourceCount);

        WorldSteps.ActivateMine();
        for (int i = 0; i < 15; i++)
            Game.Tap(canvas.OnClickPickMine);

        // After opening, each of the fifteen picks pays PickAmount.
        Assert.Equal(15f * Mine.PickAmount, Game.Player.TotalSourceCount);
        // 10 picks of 1 fill level 1; level 2 needs 20.5, so the last 5 picks show 24.4 % rounded up.
        Assert.Equal("2M", WorldSteps.Text(canvas, "mMineLevelValueText"));
        Assert.Equal("25%", WorldSteps.Text(canvas, "mMineLevelPercentText"));
    }

    [Fact]
    public void MineUpgradeRaisesThePickLevelOnlyWhenPaid()
    {
        Game.Start();
        WorldSteps.ActivateMine();
        Game.Tap(Game.Get<MineHotkey>().OnClickHotkey);
        Game.Wait(0.3f);
        MineContent card = Game.Get<MineContent>();

        // No zircon has been granted yet, so the upgrade is refused and the level stays 1.
        Game.Tap(card.OnClickUpgrade);
        Assert.Equal(1, Mine.PickLevel);

        float cost = Mine.PickCost;
        Game.Player.apiInCreageSourceValue(cost);
        Game.Tap(card.OnClickUpgrade);
        Assert.Equal(2, Mine.PickLevel);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Assert.EndsWith(" 2", WorldSteps.Text(card, "mLevelTitleText"));

        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        // The total is 0 after the paid upgrade, so one pick paying more than 1 shows that the
        // pick amount rose with the level.
        Assert.True(Game.Player.TotalSourceCount > 1f);
    }

    [Fact]
    public void EffectsReachTheirPlayerAtTheAudioVolumeKeptAcrossARestart()
    {
        Game.Start();
        WorldSteps.ActivateMine();
        // Sets the AUDIO channel to 0.25 through the game's bus; the restart on the kept save
        // checks that the volume was stored and applied to the effects source.
        MiningVillage.MiningVillageBus.OnAdjustSound(SOUND_TYPE.AUDIO.ToString(), 0.25f);

        Game.Start(keepSave: true);
        AudioSource effects = Game.Get<HomeSoundEvent>().GetComponent<AudioSource>();
        Assert.Equal(0.25f, effects.volume);
        Game.Tap(Game.Get<MineHotkey>().OnClickHotkey);
        Game.Wait(0.3f);
        // A refused upgrade plays EFFECT_FAIL and a paid one plays EFFECT_BUTTON, both on the
        // HomeSoundEvent source.
        Game.Tap(Game.Get<MineContent>().OnClickUpgrade);
        Assert.Equal("EFFECT_FAIL", effects.lastPlayed.name);
        Game.Player.apiInCreageSourceValue(Mine.PickCost);
        Game.Tap(Game.Get<MineContent>().OnClickUpgrade);
        Assert.Equal("EFFECT_BUTTON", effects.lastPlayed.name);

        // A sound whose caller hands in its own AudioSource plays there.
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        Assert.Equal("MINE_TOUCH", WorldSteps.Field<AudioSource>(Game.Get<MineObject>(), "mAudioSource").lastPlayed.name);
    }

    /// <summary>The seven panel hotkeys, each with its tap and the panel that it shows.</summary>
    private static List<(Hotkey hotkey, System.Action tap, GameObject panel)> Hotkeys()
    {
        HomePanelController panels = Game.Get<HomePanelController>();
        MineHotkey mine = Game.Get<MineHotkey>();
        ManPowerHotkey manPower = Game.Get<ManPowerHotkey>();
        MarketHotkey market = Game.Get<MarketHotkey>();
        MerchantHotkey merchant = Game.Get<MerchantHotkey>();
        SmithyHotkey smithy = Game.Get<SmithyHotkey>();
        UnitHotkey unit = Game.Get<UnitHotkey>();
        WareHouseHotkey wareHouse = Game.Get<WareHouseHotkey>();
        return new List<(Hotkey, System.Action, GameObject)>
        {
            (mine, mine.OnClickHotkey, panels.minePanel),
            (manPower, manPower.OnClickHotkey, panels.manPowerPanel),
            (market, market.OnClickHotkey, panels.marketPanel),
            (merchant, merchant.OnClickHotkey, panels.merchantPanel),
            (smithy, smithy.OnClickHotkey, panels.smithyPanel),
            (unit, unit.OnClickHotkey, panels.unitPanel),
            (wareHouse, wareHouse.OnClickHotkey, panels.warehousePanel),
        };
    }

    private static List<string> Locked()
    {
        // A hotkey counts as locked while its disable overlay is active; type names are returned
        // in list order.
        return Hotkeys().Where(h => h.hotkey.mHotkeyDisable.activeSelf).Select(h => h.hotkey.GetType().Name).ToList();
    }

    [Fact]
    public void HotkeysStayLockedUntilTheirBuildingOpens()
    {
        Game.Start();
        // On a fresh game all seven hotkeys are locked.
        Assert.Equal(7, Locked().Count);

        WorldSteps.OpenTo(21);
        // At pick level 21 only Mine, ManPower and Merchant have opened; the other four are still
        // locked.
        Assert.Equal(new[] { "MarketHotkey", "SmithyHotkey", "UnitHotkey", "WareHouseHotkey" }, Locked());

        WorldSteps.OpenTo(73);
        // By pick level 73 no hotkey is locked.
        Assert.Empty(Locked());
    }

    [Fact]
    public void EachHotkeyShowsItsPanelAndCloseHidesIt()
    {
        Game.Start();
        // Every hotkey is opened first, so each tap shows a panel instead of being blocked by its
        // lock.
        WorldSteps.OpenTo(73);
        var hotkeys = Hotkeys();
        List<GameObject> panels = hotkeys.Select(h => h.panel).ToList();
        foreach (var h in hotkeys)
        {
            Game.Tap(h.tap);
            // Exactly one panel, the hotkey's own, may be active after its tap.
            Assert.Equal(new[] { h.panel }, panels.Where(panel => panel.activeSelf));

            Game.Tap(h.hotkey.OnClickHotkeyClose);
            // Closing hides every panel, so the next tap starts from none showing.
            Assert.DoesNotContain(panels, panel => panel.activeSelf);
        }
    }

    [Fact]
    public void BoosterMiningSpendsAnItemAndPicksUntilItEnds()
    {
        Game.Start();
        WorldSteps.OpenTo(13);
        WorldSteps.SpendAllZircon();
        RewardItemEntry items = Game.Player.RewardItemEntry;
        // All reward items are removed so the first booster tap has no item to spend.
        Game.Player.apiDecreageRewardItem(items.Count);
        BoosterMineHotkey booster = Game.Get<BoosterMineHotkey>();
        // With no item the tap starts no boost, and nothing is mined over 2 s.
        Game.Tap(booster.OnClickHotkey);
        Game.Wait(2f);
        Assert.False(items.EnableBoostMining);
        Assert.Equal(0f, Game.Player.TotalSourceCount);

        // One item is granted; the tap spends it, turns boost mining on and mines zircon without
        // any tap.
        Game.Player.apiIncreageRewardItem(1);
        Game.Tap(booster.OnClickHotkey);
        Game.Wait(2f);
        Assert.Equal(0, items.Count);
        Assert.True(items.EnableBoostMining);
        Assert.True(Game.Player.TotalSourceCount > 0f);

        // After 180 s the boost has ended, and the total holding over a further 3 s shows that
        // mining stopped with it.
        Game.Wait(180f);
        Assert.False(items.EnableBoostMining);
        float afterBoost = Game.Player.TotalSourceCount;
        Game.Wait(3f);
        Assert.Equal(afterBoost, Game.Player.TotalSourceCount);
    }

    [Fact]
    public void BoosterWorkerSpeedsTheWorkersUntilItEnds()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.OpenWorker("HOTOG_CEO");
        UnityEngine.AI.NavMeshAgent agent = Game.Get<WorkerObject>().GetComponent<UnityEngine.AI.NavMeshAgent>();
        // The agent's base speed is kept to compare while boosted and after the boost.
        float speed = agent.speed;
        RewardItemEntry items = Game.Player.RewardItemEntry;
        int count = items.Count;

        Game.Tap(Game.Get<BoosterWorkerHotkey>().OnClickHotkey);
        Game.Wait(2f);
        Assert.Equal(count - 1, items.Count);
        Assert.True(agent.speed > speed);

        // After 180 s the boost is off and the speed is back exactly to its base.
        Game.Wait(180f);
        Assert.False(items.EnableBoostWorker);
        Assert.Equal(speed, agent.speed);
    }

    [Fact]
    public void AMineLevelUpShowsItsJewelryGainInABubble()
    {
        Game.Start();
        WorldSteps.ActivateMine();
        int jewelry = Game.Player.JewelryEntry.Count;
        // Ten picks fill level 1 and cause a mine level-up.
        for (int i = 0; i < 10; i++)
            Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);

        BubbleNotification bubble = null;
        // Polls every 0.1 s, up to 100 times, for the first bubble active in the hierarchy.
        for (int i = 0; i < 100 && bubble == null; i++)
        {
            Game.Wait(0.1f);
            bubble = WorldSteps.All<BubbleNotification>().FirstOrDefault(b => b.gameObject.activeInHierarchy);
        }
        Assert.NotNull(bubble);
        Game.Wait(0.5f); // a second payout of the same pickup would land by now
        // ConstantJewelry is internal to the game.
        int levelUpGain = (int)typeof(MineEntry).Assembly.GetType("MiningVillage.ConstantJewelry")
            .GetField("INCREAGE_COUNT_AT_MINE_LEVELUP").GetValue(null);
        Assert.Equal(jewelry + levelUpGain, Game.Player.JewelryEntry.Count);
        // Only one active bubble, so the level-up shows a single gain.
        Assert.Single(WorldSteps.All<BubbleNotification>(), b => b.gameObject.activeInHierarchy);
        // The bubble text is "+" followed by the gain formatted by
        // GameUtils.transResourceToString.
        Assert.Equal("+" + GameUtils.transResourceToString(levelUpGain), bubble.mText.text);
    }

    [Fact]
    public void MineHotkeyBringsTheCameraBackToTheMine()
    {
        Game.Start();
        WorldSteps.OpenTo(21);
        WorldSteps.OpenWorker("HOTOG_CEO");
        // Focusing on the worker first moves the camera away from the mine view.
        Game.Tap(WorldSteps.WorkerCard("HOTOG_CEO").OnClickFocusBtn);
        Game.Wait(3f);
        Transform camera = Game.Get<MainCam>().transform;
        // The far offset: 7 along the mine focus's forward and 8 up.
        Vector3 mineView = WorldSteps.Field<GameObject>(Game.Get<MineObjectBase>(), "mFocus").transform.position + new Vector3(0f, 8f, 7f);
        float away = Vector3.Distance(camera.position, mineView);

        Game.Tap(Game.Get<MineHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        // The distance 0.5 s after the hotkey is measured mid-move: it should be shorter than
        // before but not yet at the target.
        float nearer = Vector3.Distance(camera.position, mineView);
        Game.Wait(4f);

        // A start more than 3 away ensures the move is real, so the nearer check means something.
        Assert.True(away > 3f);
        Assert.True(nearer < away);
        Assert.True(Vector3.Distance(camera.position, mineView) < 0.05f);
    }

    [Fact]
    public void MineOpeningShakesTheCameraThenItRestsAtZero()
    {
        Game.Start();
        // ShakeCam's local position is the shake offset; at rest it is zero.
        Transform camera = Game.Get<ShakeCam>().transform;
        WorldSteps.RunOpening();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(1.5f);
        // 1.5 s after activation the camera is still shaking, by no more than 0.1 from rest.
        Assert.NotEqual(Vector3.zero, camera.localPosition);
        Assert.True(camera.localPosition.magnitude <= 0.1f);

        Game.Wait(2f);
        // 2 s later the shake has ended and the offset is exactly zero.
        Assert.Equal(Vector3.zero, camera.localPosition);
    }
}
