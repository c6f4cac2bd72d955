/*
 * The progress jobs of the Home scene: the merchant's present and its advert, the smithy, and the
 * missions. ProgressSteps holds the steps that bring a game to the state a job starts from, through
 * the game's own taps and APIs, and reads what a component shows.
 */
using System;
using System.Reflection;
using MiningVillage;
using UnityEngine;
using Xunit;

public static class ProgressSteps
{
    public static HomePanelController Panels { get { return Game.Get<HomePanelController>(); } }

    /// <summary>Opens the mine by its tap, then raises its pick level one paid upgrade at a time.</summary>
    public static void OpenTo(int pickLevel)
    {
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        Game.Wait(5f);
        MineEntry mine = Game.Manager.findMineEntry();
        for (int i = 0; i < 100 && mine.PickLevel < pickLevel; i++)
        {
            Game.Player.apiInCreageSourceValue(mine.PickCost);
            mine.apiUpgradePick();
            Game.Wait(0.05f);
        }
        Game.Wait(5f);
    }

    public static string Text(object owner, string name)
    {
        return ((UnityEngine.UI.Text)Field(owner, name)).text;
    }

    public static bool Active(object owner, string name)
    {
        return ((GameObject)Field(owner, name)).activeSelf;
    }

    private static object Field(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null)
                return field.GetValue(owner);
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }
}

public class ProgressTests
{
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

        Game.Tap(merchant.OnBuyBtn);
        Assert.Equal(0f, Game.Player.TotalSourceCount);

        Game.Player.apiIncreageJewelryCount(1);
        Game.Tap(merchant.OnBuyBtn);
        Assert.Equal(0, Game.Player.getCountOfJewelry());
        Assert.InRange(Game.Player.TotalSourceCount, 500f, 999f);
    }

    [Fact]
    public void WatchingTheMerchantsAdvertGrantsARewardItem()
    {
        Game.Start();
        MerchantContent merchant = ShowMerchant();

        Game.Tap(merchant.OnClickAdverView);

        Assert.Equal(1, Game.Player.RewardItemEntry.Count);
        Assert.Equal("1", ProgressSteps.Text(Game.Get<RewardItemContent>(), "mCountText"));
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

        Game.Tap(smithy.OnUpgradeBtn);
        Assert.Equal(0, item.Level);

        Game.Manager.InventoryEntry.generateMaterial(material, 3);
        Game.Tap(smithy.OnUpgradeBtn);
        Assert.Equal(1, item.Level);
        Assert.Equal(3 - item.Cost, material.Count);
        Assert.Equal(LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + "1", ProgressSteps.Text(smithy, "uiLevelText"));
        Assert.Equal(material.Count + "/" + item.apiNeedToUpgradeItemCount(), ProgressSteps.Text(smithy, "uiUpgradeBtnText"));
    }

    [Fact]
    public void ClaimingAnActiveMissionShowsItsPanel()
    {
        Game.Start();
        ProgressSteps.OpenTo(1);
        MissionContent[] missions = UnityEngine.Object.FindObjectsOfType<MissionContent>();
        MissionContent mine = Array.Find(missions, m => m.ContentType == MISSION_TYPE.MINE);
        MissionContent worker = Array.Find(missions, m => m.ContentType == MISSION_TYPE.WORKER);
        Assert.True(mine.MissionBaseActive);
        Assert.EndsWith("Lv 1/3", ProgressSteps.Text(mine, "mMissionFrontText"));
        Assert.False(worker.MissionBaseActive);

        Game.Tap(Game.Get<MineHotkey>().OnClickHotkeyClose);
        Assert.False(ProgressSteps.Panels.minePanel.activeSelf);
        Game.Tap(mine.OnClickMission);
        Assert.True(ProgressSteps.Panels.minePanel.activeSelf);
    }
}
