/*
 * The units and their battle: health and attack upgrades on the unit card, the story event that a
 * health level starts, the stages the allies and enemies fight through, and the regeneration after
 * a loss.
 */
using Xunit;

public class ProgressBattleTests
{
    /// <summary>
    /// Opens the unit panel by its hotkey, waits 0.5 s for it to show and returns the first unit
    /// card found.
    /// </summary>
    private static UnitContent ShowUnits()
    {
        Game.Tap(Game.Get<UnitHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        return Game.Get<UnitContent>();
    }

    /// <summary>
    /// The battle entry's ally whose uuid matches the card's.
    /// </summary>
    private static UnitEntry Ally(UnitContent card)
    {
        return Game.Manager.BattleEntry.apiFindAllyByunitUuid(card.UnitUuid);
    }

    /// <summary>Lets the battle run until the allies lose: the regeneration button shows.</summary>
    private static BattleObjectCanvas WaitForLoss()
    {
        BattleObjectCanvas canvas = Game.Get<BattleObjectCanvas>();
        // At most 100 waits of 5 s, 500 s of game time, stopping as soon as the button shows; the
        // assert after the loop fails the test if it never does.
        for (int i = 0; i < 100 && !WorldSteps.Active(canvas, "mCollectBtn"); i++)
            Game.Wait(5f);
        Assert.True(WorldSteps.Active(canvas, "mCollectBtn"));
        return canvas;
    }

    [Fact]
    public void UnitUpgradesSpendJewelryAndAreRefusedWithoutIt()
    {
        Game.Start();
        WorldSteps.OpenTo(3); // the first ally hatches at pick level 3
        UnitContent card = ShowUnits();
        UnitEntry ally = Ally(card);

        // A fresh game has no jewelry, so both taps are refused and both levels stay at 1.
        Game.Tap(card.OnUnitHealthUpgradeBtn);
        Game.Tap(card.OnUnitAttackUpgradeBtn);
        Assert.Equal(1, ally.healthLevel);
        Assert.Equal(1, ally.attackLevel);

        Game.Player.apiIncreageJewelryCount(100);
        // Nine paid taps raise health from level 1 to 10.
        for (int i = 1; i < 10; i++)
            Game.Tap(card.OnUnitHealthUpgradeBtn);
        Assert.Equal(100 - 45, Game.Player.getCountOfJewelry()); // 1 + 2 + ... + 9
        Game.Tap(card.OnUnitAttackUpgradeBtn);
        Game.Tap(card.OnUnitAttackUpgradeBtn);
        Assert.Equal(3, ally.attackLevel);
        Assert.Equal(100 - 45 - 5 - 6, Game.Player.getCountOfJewelry()); // seed 5, then 5 + its increase 1
        // The attack level label is the current language's common level text followed by the
        // number.
        Assert.Equal(LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + "3", WorldSteps.Text(card, "uiUnitAttackLevelText"));
    }

    [Fact]
    public void AStoryEventOfAHealthLevelReachesItsDoneEvent()
    {
        Game.Start();
        WorldSteps.OpenTo(3);
        UnitContent card = ShowUnits();
        Game.Player.apiIncreageJewelryCount(100);
        // Three taps take health from level 1 to 4.
        for (int i = 1; i < 4; i++)
            Game.Tap(card.OnUnitHealthUpgradeBtn);

        // Called without Tap's frame so that the panel can be seen closed as the story starts; one
        // 0.05 s frame later the done event has opened it again.
        card.OnUnitHealthUpgradeBtn(); // health level 5 starts the first story of the hatchling
        Assert.False(WorldSteps.Panels.unitPanel.activeSelf);
        Game.Wait(0.05f);
        Assert.True(WorldSteps.Panels.unitPanel.activeSelf);
    }

    [Fact]
    public void AlliesAndEnemiesFightAndAWonStageMovesToTheNextStage()
    {
        Game.Start();
        WorldSteps.OpenTo(73); // the enemies come at pick level 73
        // A new battle shows chapter 1, stage 1.
        BattleObjectCanvas canvas = Game.Get<BattleObjectCanvas>();
        Assert.Equal("1-1", WorldSteps.Text(canvas, "mStageText"));
        float zircon = Game.Player.TotalSourceCount;

        // After 20 s of fighting the allies have won at least one stage: still chapter 1, a later
        // stage on the label, and the wins have paid zircon.
        Game.Wait(20f);

        Assert.Equal(1, Game.Manager.BattleEntry.Chapter);
        Assert.True(Game.Manager.BattleEntry.Stage > 1);
        Assert.Equal("1-" + Game.Manager.BattleEntry.Stage, WorldSteps.Text(canvas, "mStageText"));
        Assert.True(Game.Player.TotalSourceCount > zircon);
    }

    [Fact]
    public void RegenerationAfterALossCostsARewardItemAndRestartsTheBattle()
    {
        Game.Start();
        WorldSteps.OpenTo(73);
        BattleObjectCanvas canvas = WaitForLoss();
        UnitEntry ally = Game.Manager.BattleEntry.apiFindAllyByStory();
        int rewardItems = Game.Player.RewardItemEntry.Count;
        // Spends every reward item so that the first regeneration has nothing to pay with.
        Game.Player.apiDecreageRewardItem(rewardItems);

        Game.Tap(canvas.OnClickRegenerationBtn);
        // Refused: the ally stays at 0 health and the regeneration button stays.
        Assert.Equal(0f, ally.health);
        Assert.True(WorldSteps.Active(canvas, "mCollectBtn"));

        // With one item the regeneration uses it, heals the ally to full health, returns to stage
        // 1-1 and hides the button, and the battle moves on again within 20 s.
        Game.Player.apiIncreageRewardItem(1);
        Game.Tap(canvas.OnClickRegenerationBtn);
        Assert.Equal(0, Game.Player.RewardItemEntry.Count);
        Assert.Equal(ally.apiHealthMax(), ally.health);
        Assert.Equal("1-1", WorldSteps.Text(canvas, "mStageText"));
        Assert.False(WorldSteps.Active(canvas, "mCollectBtn"));
        Game.Wait(20f);
        Assert.True(Game.Manager.BattleEntry.Stage > 1);
    }
}
