/*
 * Makes a village building react to panel and resource events with a short spread animation, but
 * only when the event matches the building's type. The matching events are its own panel being
 * shown, a warehouse resource increase, or a market tax-fee increase. One second after Start, it
 * reads the player's mine entry. If that entry is active, it moves the mesh toward Vector3.zero
 * over the configured duration. The Awake subscriptions are mirrored in OnDestroy, so the static
 * buses never call into a destroyed building.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using UIHome;

public class BuildingObject : MonoBehaviour
{
    [SerializeField]GameObject mObjectMeh;
    public BUILD_TYPE mObjectType;

    private PlayerManager mPlayerManager;

    void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
    {
        // A type with no case in ExportHomePanelController maps to WAREHOUSE, so such a building
        // also pulses when the warehouse panel opens.
        if(ExportHomePanelController(this.mObjectType) == showPanel)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.gameObject, 0.05f));
        }
    }

    void onResponseForIncreageResourceCallBack(WareHouseEntry entry)
    {
        // Warehouse increases animate only the warehouse building; every other type ignores them.
        if(BUILD_TYPE.BUILD_WARE_HOUSE == this.mObjectType)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.gameObject, 0.05f));
        }
    }

    void onResponseForIncreageTaxFeeOfSubMarketCallBack(bool hasFull, SubMarketEntry subMarketEntry)
    {
        if(BUILD_TYPE.BUILD_MARKET == this.mObjectType)
        {
            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.gameObject, 0.05f));
        }
    }

    // implements MonoBehaviour methods
    void Awake()
    {
        UIHome.UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
        WareHouse.WareHouseBus.onResponseForIncreageResource += onResponseForIncreageResourceCallBack;
        Market.MarketBus.onResponseForIncreageTaxFeeOfSubMarket += onResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    void OnDestroy()
    {
        UIHome.UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
        WareHouse.WareHouseBus.onResponseForIncreageResource -= onResponseForIncreageResourceCallBack;
        Market.MarketBus.onResponseForIncreageTaxFeeOfSubMarket -= onResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    void Start()
    {
        this.mPlayerManager = PlayerManager.Instance;
        StartCoroutine(CoroutineActiveMine(ConstantObject.OBJECT_ACTIVE_DUATION));
    }

    IEnumerator CoroutineActiveMine(float activeDuration)
    {
        yield return new WaitForSeconds(1.0f);

        MineEntry mineEntry = this.mPlayerManager.findMineEntry();
        // A missing or inactive mine entry leaves the mesh where it is.
        if(null != mineEntry && true == mineEntry.Active)
        {
            StartCoroutine(UnityUtils.CoroutineItweenMove(mObjectMeh, Vector3.zero, activeDuration));
        }
    }

    HOME_PANEL_CONTROLLER ExportHomePanelController(BUILD_TYPE buildType)
    {
        // WAREHOUSE is the fallback for any type without its own case.
        HOME_PANEL_CONTROLLER rt = HOME_PANEL_CONTROLLER.WAREHOUSE;

        switch(buildType)
        {
            case BUILD_TYPE.BUILD_WARE_HOUSE     : rt = HOME_PANEL_CONTROLLER.WAREHOUSE; break;
            case BUILD_TYPE.BUILD_MAN_POWER      : rt = HOME_PANEL_CONTROLLER.MAN_POWER; break;
            case BUILD_TYPE.BUILD_MARKET         : rt = HOME_PANEL_CONTROLLER.MARKET; break;
            case BUILD_TYPE.BUILD_SMITHY         : rt = HOME_PANEL_CONTROLLER.SMITHY; break;
        }

        return rt;
    }

}
