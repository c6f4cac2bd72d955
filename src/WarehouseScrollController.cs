/*
 * Binds the warehouse panel: its single WarehouseContent card shows the player's warehouse and is
 * redrawn through WareHouseBus.RefreshDisplayContent whenever the WAREHOUSE panel is shown.
 */
using System.Collections;
using UnityEngine;
using MiningVillage;
using WareHouse;
using UIHome;

public class WarehouseScrollController : ScrollController {

    /// <summary>
    /// One card, so the contents are exactly one card width wide.
    /// </summary>
    readonly int WAREHOUSE_CONTENT_COUNT = 1;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.WAREHOUSE)
            StartCoroutine(CoroutineRefreshContent());
    }

    void Awake()
    {
        UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
    }

    void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
    }

    void Start ()
    {
        // There is no empty check here: the single card is always sized and bound.
        ApplyContentsRectWidth(ConstantPrefab.WAREHOUSE_CONTANT, WAREHOUSE_CONTENT_COUNT);
        StartCoroutine(InitContents());
    }

    IEnumerator InitContents()
    {
        yield return new WaitForSeconds(0.1f);
        BindContents();
    }

    IEnumerator CoroutineRefreshContent()
    {
        yield return new WaitForSeconds(0.1f);
        // Binds before WareHouseBus.RefreshDisplayContent so the card holds the current
        // WareHouseEntry when the redraw is requested.
        BindContents();
        WareHouseBus.RefreshDisplayContent();
    }

    void BindContents()
    {
        // Always slot 0, so the card sits at x = 0 on every bind.
        InitWarehouseContent(PlayerManager.Instance.WareHouseEntry, CreateContentWidth(ConstantPrefab.WAREHOUSE_CONTANT, 0));
    }

    void InitWarehouseContent(WareHouseEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("WarehouseScrollController InitWarehouseContent null content");
            return;
        }
        content.GetComponent<WarehouseContent>().DisplayContent(entry);
    }
}
