/*
 * The opening, the building unlocks and the worker and market dialogues: each runs from its request
 * through the event layer to its done event, whose outcome the player sees.
 */
using MiningVillage;
using UnityEngine;
using Xunit;

public class ProgressEventTests
{
    /// <summary>Taps the dialogue on to its end; the last tap ends it.</summary>
    private static void TapThroughDialogue(EventEntry eventEntry)
    {
        DialogueManager dialogue = Game.Get<DialogueManager>();
        Assert.True(dialogue.pannelDialogBox.activeSelf);
        // The first sentence shows when the dialogue opens, so a dialogue of n sentences gets n -
        // 1 taps, for example 3 taps for 4 sentences.
        for (int i = 1; i < eventEntry.EventDialogueEntries.Count; i++)
            Game.Tap(dialogue.OnClickDisplayNextSentence);
    }

    /// <summary>
    /// A new game shows the opening scenery, one plant and one weed, and keeps the mine not ready
    /// and its hotkey disabled; activating the mine clears the scenery and opens the mine, and a
    /// restart from the save must not bring the opening back.
    /// </summary>
    [Fact]
    public void ANewGameRunsTheOpeningToTheMineMarkerAndNotAgainOnceActivated()
    {
        Game.Start();
        MineObjectCanvas canvas = Game.Get<MineObjectCanvas>();
        Assert.Equal(1, Game.Get<EventPlantObjectBase>().transform.childCount);
        Assert.Equal(1, Game.Get<EventWeedObjectBase>().transform.childCount);
        Assert.False(WorldSteps.Active(canvas, "mMineReady"));
        Assert.True(Game.Get<MineHotkey>().mHotkeyDisable.activeSelf);

        WorldSteps.ActivateMine();
        // One second lets the activation's events run to their end.
        Game.Wait(1f);
        Assert.False(WorldSteps.Active(canvas, "mMineReady"));
        Assert.False(Game.Get<MineHotkey>().mHotkeyDisable.activeSelf);
        Assert.True(WorldSteps.Panels.minePanel.activeSelf);
        Assert.Equal(0, Game.Get<EventPlantObjectBase>().transform.childCount);
        // The weed base itself is gone here, not only its child, while the plant base stays with
        // no child.
        Assert.Empty(WorldSteps.All<EventWeedObjectBase>());

        // Restarting from the save and waiting 15 s gives any opening step time to run; none must,
        // since the mine is active.
        Game.Start(keepSave: true);
        Game.Wait(15f);
        Assert.Equal(0, Game.Get<EventPlantObjectBase>().transform.childCount);
        Assert.Equal(0, Game.Get<EventWeedObjectBase>().transform.childCount);
        Assert.False(WorldSteps.Active(Game.Get<MineObjectCanvas>(), "mMineReady"));
    }

    [Fact]
    public void ReachingTheGoodbyePickLevelSendsKielAway()
    {
        Game.Start();
        // OpenTo(6) stops at pick level 6 with Kiel still there; funding exactly one pick cost and
        // upgrading once reaches the level that sends Kiel away.
        WorldSteps.OpenTo(6);
        Game.Wait(5f);
        Assert.Single(WorldSteps.All<EventKielObject>());

        Game.Player.apiInCreageSourceValue(WorldSteps.Mine.PickCost);
        WorldSteps.Mine.apiUpgradePick();
        Game.Wait(5f);
        Assert.Empty(WorldSteps.All<EventKielObject>());
    }

    [Fact]
    public void ReachingTheMerchantsPickLevelUnlocksItAndPaysTheEventReward()
    {
        Game.Start();
        WorldSteps.OpenTo(12); // the merchant opens at pick level 13
        Assert.True(Game.Get<MerchantHotkey>().mHotkeyDisable.activeSelf);
        // The reward item count before the unlock, so that the event reward shows as exactly one
        // more.
        int rewardItems = Game.Player.RewardItemEntry.Count;

        // Pays exactly the pick cost and upgrades from level 12 to 13.
        Game.Player.apiInCreageSourceValue(Game.Manager.findMineEntry().PickCost);
        Game.Manager.findMineEntry().apiUpgradePick();
        Game.Wait(5f);

        Assert.False(Game.Get<MerchantHotkey>().mHotkeyDisable.activeSelf);
        Assert.True(WorldSteps.Panels.merchantPanel.activeSelf);
        Assert.Equal(rewardItems + 1, Game.Player.RewardItemEntry.Count);
    }

    [Fact]
    public void AWorkerDialogueRunsToItsEndAndOpensTheWorker()
    {
        Game.Start();
        WorldSteps.OpenTo(21); // the man power building opens at pick level 21
        // Opens the man power panel; the 0.5 s wait lets the worker card show with its activate
        // button.
        Game.Tap(Game.Get<ManPowerHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        WorkerContent card = Game.Get<WorkerContent>();
        Assert.True(WorldSteps.Active(card, "uiActiveBtn"));

        Game.Tap(card.OnClickActive);
        // The dialogue event opened for this worker, found by the card's type.
        EventEntry dialogueEvent = Game.Manager.ListEventEntry.findEventOpenWorkerEntryBySubTrigger(card.ContentType);
        DialogueManager dialogue = Game.Get<DialogueManager>();
        string speaker = dialogueEvent.EventDialogueEntries[0].Name;
        Assert.NotEmpty(speaker);
        // The first speaker shows in the owner name box when that box is active, otherwise in the
        // supporting name box.
        Assert.Equal(speaker, dialogue.ownerNameBase.activeSelf ? dialogue.ownerNameText.text : dialogue.supportingNameText.text);
        TapThroughDialogue(dialogueEvent);
        // While the dialogue is on screen no worker exists and the man power panel is closed.
        Assert.Empty(Object.FindObjectsOfType<WorkerObject>());
        Assert.False(WorldSteps.Panels.manPowerPanel.activeSelf);

        // One more tap after TapThroughDialogue ends the dialogue; half a second later a worker of
        // the card's type exists and the panel is back.
        Game.Tap(Game.Get<DialogueManager>().OnClickDisplayNextSentence);
        Game.Wait(0.5f);
        Assert.Equal(card.ContentType, Game.Get<WorkerObject>().ContentType);
        Assert.True(WorldSteps.Panels.manPowerPanel.activeSelf);
    }

    [Fact]
    public void AMarketDialogueRunsToItsEndAndOpensTheSubMarket()
    {
        Game.Start();
        WorldSteps.OpenTo(43); // the market opens at pick level 43
        Game.Tap(Game.Get<MarketHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        MarketContent card = Game.Get<MarketContent>();
        // The worker type that this sub-market needs.
        string worker = Game.Manager.MarketEntry.apiFindSubMarketByType(card.ContentType).workerType;
        Game.Manager.ManPowerEntry.apiChangeEnableWorkerByType(worker);
        // Each round adds 1e6 zircon and upgrades the worker once, stopping at level 20 or after
        // 20 rounds.
        for (int i = 0; i < 20 && Game.Manager.ManPowerEntry.apiFindWorkerByType(worker).Level < 20; i++) // a sub-market's worker opens it at level 20
        {
            Game.Player.apiInCreageSourceValue(1e6f);
            Game.Manager.ManPowerEntry.apiEnableUpgradeWorkerByType(worker);
            Game.Manager.ManPowerEntry.apiUpgradeWorkerByType(worker);
        }
        // Reopened so the card shows the state after the worker upgrades: activate button on,
        // upgrade part off.
        Game.Tap(Game.Get<MarketHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        Assert.True(WorldSteps.Active(card, "uiActiveBtn"));
        Assert.False(WorldSteps.Active(card, "uiUpgradeBase"));

        Game.Tap(card.OnClickActive);
        TapThroughDialogue(Game.Manager.ListEventEntry.findEventOpenSubMarketEntryBySubTrigger(card.ContentType));
        Assert.False(WorldSteps.Panels.marketPanel.activeSelf);

        // The tap that ends the dialogue reopens the market panel within its frame, and the card
        // now shows its upgrade and tax fee parts.
        Game.Tap(Game.Get<DialogueManager>().OnClickDisplayNextSentence);
        Assert.True(WorldSteps.Panels.marketPanel.activeSelf);
        Assert.True(WorldSteps.Active(card, "uiUpgradeBase"));
        Assert.True(WorldSteps.Active(card, "uiTaxFeeBase"));
    }
}
