/*
 * The progress jobs of the Home scene: the merchant's present and its advert, the smithy, and the
 * missions. The steps that bring a game to the state a job starts from are WorldSteps'.
 */
using System;
using MiningVillage;
using UnityEngine;
using Xunit;

public class ProgressTests
{
    /// <summary>
    /// Opens the merchant panel by its hotkey, waits 0.5 s and returns the first merchant card.
    /// </summary>
    private static MerchantContent ShowMerchant()
    {
        Game.Tap(Game.Get<MerchantHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        return Game.Get<MerchantContent>();
    }

    [Fact]
    public void MerchantSellsAPresentForJewelryAndRefusesWithout()
    {
        Game.Start();
        MerchantContent merchant = ShowMerchant();

        // With no jewelry the present is refused and no zircon is paid out.
        Game.Tap(merchant.OnBuyBtn);
        Assert.Equal(0f, Game.Player.TotalSourceCount);

        Game.Player.apiIncreageJewelryCount(1);
        // One jewelry buys it; the test allows any zircon amount from 500 to 999 for the present.
        Game.Tap(merchant.OnBuyBtn);
        Assert.Equal(0, Game.Player.getCountOfJewelry());
        Assert.InRange(Game.Player.TotalSourceCount, 500f, 999f);
    }

    [Fact]
    public void WatchingTheMerchantsAdvertGrantsARewardItem()
    {
        Game.Start();
        MerchantContent merchant = ShowMerchant();

        // The reward arrives within the one frame that Tap runs after the advert, and the reward
        // item card shows the new count.
        Game.Tap(merchant.OnClickAdverView);

        Assert.Equal(1, Game.Player.RewardItemEntry.Count);
        Assert.Equal("1", WorldSteps.Text(Game.Get<RewardItemContent>(), "mCountText"));
    }

    [Fact]
    public void SmithyEnhancesAnItemWithItsMaterialsAndRefusesWithout()
    {
        Game.Start();
        Game.Tap(Game.Get<SmithyHotkey>().OnClickHotkey);
        Game.Wait(0.5f);
        SmithyContent smithy = Game.Get<SmithyContent>();
        ItemEntry item = Game.Player.apiFindPlayerItemByType(smithy.ContentType);
        MaterialEntry material = Game.Manager.InventoryEntry.apiFindInventoryMaterialByType(item.MaterialType);

        // No materials yet, so the upgrade is refused and the level stays 0.
        Game.Tap(smithy.OnUpgradeBtn);
        Assert.Equal(0, item.Level);

        // Three materials of the type the item needs.
        Game.Manager.InventoryEntry.generateMaterial(material, 3);
        Game.Tap(smithy.OnUpgradeBtn);
        Assert.Equal(1, item.Level);
        Assert.Equal(3 - item.Cost, material.Count);
        Assert.Equal(LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + "1", WorldSteps.Text(smithy, "uiLevelText"));
        // The button label is the material count and the count needed for the next level, joined
        // by a slash.
        Assert.Equal(material.Count + "/" + item.apiNeedToUpgradeItemCount(), WorldSteps.Text(smithy, "uiUpgradeBtnText"));
    }

    [Fact]
    public void ClaimingAnActiveMissionShowsItsPanel()
    {
        Game.Start();
        // Pick level 1 makes the mine mission active, shown as level 1 of 3, while the worker
        // mission stays inactive.
        WorldSteps.OpenTo(1);
        MissionContent[] missions = UnityEngine.Object.FindObjectsOfType<MissionContent>();
        MissionContent mine = Array.Find(missions, m => m.ContentType == MISSION_TYPE.MINE);
        MissionContent worker = Array.Find(missions, m => m.ContentType == MISSION_TYPE.WORKER);
        Assert.True(mine.MissionBaseActive);
        Assert.EndsWith("Lv 1/3", WorldSteps.Text(mine, "mMissionFrontText"));
        Assert.False(worker.MissionBaseActive);

        // The mine panel is closed first so that the mission tap is what opens it again.
        Game.Tap(Game.Get<MineHotkey>().OnClickHotkeyClose);
        Assert.False(WorldSteps.Panels.minePanel.activeSelf);
        Game.Tap(mine.OnClickMission);
        Assert.True(WorldSteps.Panels.minePanel.activeSelf);
    }
}
