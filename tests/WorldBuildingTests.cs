/*
 * The warehouse and market jobs: collecting and upgrading the warehouse, opening a sub-market,
 * collecting its tax and upgrading it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldBuildingTests
{
    /// <summary>
    /// Worker type whose sub-market every test here opens and taxes; SubMarketWithTax looks up the
    /// sub-market by this type.
    /// </summary>
    private const string WORKER = "HOTOG_CEO";

    /// <summary>
    /// Both properties read through Game.Manager on each access rather than holding a reference, so
    /// after Game.Start(keepSave: true) they follow whatever entries the manager then holds.
    /// </summary>
    private static WareHouseEntry WareHouse { get { return Game.Manager.WareHouseEntry; } }
    private static MarketEntry Market { get { return Game.Manager.MarketEntry; } }

    /// <summary>
    /// Opens the warehouse panel through its hotkey and waits 0.3 s so the panel is showing before
    /// its single WarehouseContent card is fetched.
    /// </summary>
    private static WarehouseContent ShowWarehouse()
    {
        Game.Tap(Game.Get<WareHouseHotkey>().OnClickHotkey);
        Game.Wait(0.3f);
        return Game.Get<WarehouseContent>();
    }

    /// <summary>
    /// The market panel holds one MarketContent card per sub-market, so the card is picked by
    /// matching ContentType to the sub-market's Type; First throws if no card matches after the 3 s
    /// wait.
    /// </summary>
    private static MarketContent ShowMarket(SubMarketEntry subMarket)
    {
        Game.Tap(Game.Get<MarketHotkey>().OnClickHotkey);
        Game.Wait(3f);
        return WorldSteps.All<MarketContent>().First(card => card.ContentType == subMarket.Type);
    }

    /// <summary>Opens the sub-market of the first worker and lets three of its trips pay their tax points.</summary>
    private static SubMarketEntry SubMarketWithTax()
    {
        // The sub-market is enabled straight through the market API, which skips the worker-level
        // check and the dialogue that opening from the card needs.
        SubMarketEntry subMarket = Market.apiFindSubMarketByWorkerType(WORKER);
        Market.apiChangeEnableSubMarketByType(subMarket.Type);
        // Three tax points, so TaxFeeCurrentCount starts at 3, which the canvas collect checks
        // before its payout lands.
        for (int i = 0; i < 3; i++)
            Market.apiIncreageTaxFeePointByWorkType(WORKER);
        return subMarket;
    }

    [Fact]
    public void WarehouseCanvasCollectPaysTheStackOnceItsAnimationEnds()
    {
        Game.Start();
        WorldSteps.OpenTo(31);
        // Starting from zero zircon lets the total after collecting equal the stacked amount
        // exactly.
        WorldSteps.SpendAllZircon();
        WareHouse.apiIncreageStackedResourceCount(100f);

        // The canvas collect does not pay at once: right after the tap the total is still 0, and
        // the 100 arrives only after the 0.5 s wait.
        Game.Tap(Game.Get<WareHouseObjectCanvas>().OnClickCollect);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Game.Wait(0.5f);
        Assert.Equal(100f, Game.Player.TotalSourceCount);
        Assert.Equal(0f, WareHouse.StackedResource);

        // Restarting on the kept save checks that both the paid total and the emptied stack were
        // saved.
        Game.Start(keepSave: true);
        Assert.Equal(100f, Game.Player.TotalSourceCount);
        Assert.Equal(0f, WareHouse.StackedResource);
    }

    [Fact]
    public void WarehouseCardCollectPaysTheStackOnce()
    {
        Game.Start();
        WorldSteps.OpenTo(31);
        WorldSteps.SpendAllZircon();
        WareHouse.apiIncreageStackedResourceCount(100f);
        WarehouseContent card = ShowWarehouse();

        // Unlike the canvas button, the card's collect pays with no wait, and its hold label is
        // refreshed to the zero value.
        Game.Tap(card.OnCollectBtn);
        Assert.Equal(100f, Game.Player.TotalSourceCount);
        Assert.Equal(0f, WareHouse.StackedResource);
        Assert.Equal("0a", WorldSteps.Text(card, "uiHoldValueText"));
    }

    [Fact]
    public void WarehouseUpgradeIsPaidAndHoldsMore()
    {
        Game.Start();
        WorldSteps.OpenTo(31);
        WorldSteps.SpendAllZircon();
        WarehouseContent card = ShowWarehouse();
        // Limit read at level 1, before the upgrade, so the stack added later can be compared with
        // the old space.
        float space = WareHouse.apiGetLimitedSpace();

        // With no zircon the tap is refused and the level stays 1.
        Game.Tap(card.OnUpgradeBtn);
        Assert.Equal(1, WareHouse.Level);

        // Granting exactly the upgrade cost means a paid upgrade leaves the total at 0.
        Game.Player.apiInCreageSourceValue(WareHouse.apiGetUpgradeCost());
        Game.Tap(card.OnUpgradeBtn);
        Assert.Equal(2, WareHouse.Level);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Assert.EndsWith("2", WorldSteps.Text(card, "uiLevelText"));

        // Adding 500 past the level-1 limit is kept in full, showing that level 2 holds more than
        // level 1 did.
        WareHouse.apiIncreageStackedResourceCount(space + 500f);
        Assert.Equal(space + 500f, WareHouse.StackedResource);
    }

    [Fact]
    public void ASubMarketOpensFromItsCardOnceItsWorkerHasTheLevel()
    {
        Game.Start();
        // Pick level 43 is the starting point used by every market test here.
        WorldSteps.OpenTo(43);
        WorldSteps.OpenWorker(WORKER);
        SubMarketEntry subMarket = Market.apiFindSubMarketByWorkerType(WORKER);
        MarketContent card = ShowMarket(subMarket);
        // The activate button stays hidden until the worker reaches
        // WORKER_LEVEL_FOR_OPEN_SUBMARKET; having the worker opened is not enough.
        Assert.False(WorldSteps.Field<GameObject>(card, "uiActiveBtn").activeSelf);

        WorldSteps.RaiseWorker(WORKER, MiningVillage.ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET);
        Assert.True(WorldSteps.Field<GameObject>(card, "uiActiveBtn").activeSelf);
        Game.Tap(card.OnClickActive);
        // Activation runs a dialogue that must be tapped through before the sub-market counts as
        // open.
        WorldSteps.TapThroughDialogue();

        Assert.True(subMarket.HasOpend);
        Assert.Equal(1, subMarket.Level);
        Assert.True(WorldSteps.Field<GameObject>(card, "uiTaxFeeBase").activeSelf);
        Assert.False(WorldSteps.Field<GameObject>(card, "uiActiveBtn").activeSelf);
    }

    [Fact]
    public void MarketCanvasCollectPaysTheTaxOnceItsAnimationEnds()
    {
        Game.Start();
        WorldSteps.OpenTo(43);
        WorldSteps.SpendAllZircon();
        SubMarketEntry subMarket = SubMarketWithTax();
        // The level's tax amount is read before collecting; the whole payout from the three points
        // must equal it.
        float tax = subMarket.apiGetTaxAmountForLevel();

        Game.Tap(Game.Get<MarketObjectCanvas>().OnClickCollect);
        // Right after the tap nothing is paid and the three points are still counted; 0.5 s later
        // the tax is paid and the count reset to 0.
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Assert.Equal(3, subMarket.TaxFeeCurrentCount);
        Game.Wait(0.5f);
        Assert.Equal(tax, Game.Player.TotalSourceCount);
        Assert.Equal(0, subMarket.TaxFeeCurrentCount);
    }

    [Fact]
    public void MarketCardCollectPaysTheTax()
    {
        Game.Start();
        WorldSteps.OpenTo(43);
        WorldSteps.SpendAllZircon();
        SubMarketEntry subMarket = SubMarketWithTax();
        float tax = subMarket.apiGetTaxAmountForLevel();
        MarketContent card = ShowMarket(subMarket);

        Game.Tap(card.OnCollectBtn);
        Assert.Equal(tax, Game.Player.TotalSourceCount);
        Assert.Equal(0, subMarket.TaxFeeCurrentCount);
        // The rate label shows the current count first, so after collecting it starts with "0/".
        Assert.StartsWith("0/", WorldSteps.Text(card, "taxFeeAmountRate"));
    }

    [Fact]
    public void SubMarketUpgradeIsPaidAndRaisesItsTax()
    {
        Game.Start();
        WorldSteps.OpenTo(43);
        WorldSteps.SpendAllZircon();
        SubMarketEntry subMarket = SubMarketWithTax();
        MarketContent card = ShowMarket(subMarket);

        // With no zircon the card's upgrade is refused and the level stays 1.
        Game.Tap(card.OnUpgradeBtn);
        Assert.Equal(1, subMarket.Level);

        // Tax per point read at level 1, so the raise that the upgrade brings can be compared.
        float taxPerPoint = subMarket.taxFeeAmountInc;
        // Exactly the upgrade cost is granted, so a paid upgrade leaves the total at 0.
        Game.Player.apiInCreageSourceValue(subMarket.costNeed);
        Game.Tap(card.OnUpgradeBtn);
        Assert.Equal(2, subMarket.Level);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
        Assert.True(subMarket.taxFeeAmountInc > taxPerPoint);
        Assert.EndsWith("2", WorldSteps.Text(card, "uiLevelText"));
    }
}
