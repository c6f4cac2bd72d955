/*
 * Binds the unit panel: one UnitContent card per ally unit, bound to the unit's uuid. The cards
 * are bound again whenever an ally grows or a child is born (UnitBus.onResponseChangeOfUnit), and
 * when the UNIT panel is shown they are bound again and redrawn through UnitBus.RefreshDisplayOfUnit
 * one frame later, once the new cards have run their Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Unit;
using UIHome;

public class UnitScrollController : ScrollController {

    List<UnitEntry> allyEntries;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.UNIT)
            StartCoroutine(CoroutineRefreshContent());
    }

    void UnitBus_OnResponseChangeOfUnit()
    {
        BindContents();
    }

    void Awake()
    {
        UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
        UnitBus.onResponseChangeOfUnit += UnitBus_OnResponseChangeOfUnit;
    }

    void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
        UnitBus.onResponseChangeOfUnit -= UnitBus_OnResponseChangeOfUnit;
    }

    void Start ()
    {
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
        BindContents();
        yield return null;
        UnitBus.RefreshDisplayOfUnit();
    }

    void BindContents()
    {
        allyEntries = PlayerManager.Instance.BattleEntry.apiGetCachedAllyEntries();
        ApplyContentsRectWidth(ConstantPrefab.UNIT_CONTANT, allyEntries.Count);

        var index = 0;
        foreach (var entry in allyEntries)
        {
            InitUnitContent(entry, CreateContentWidth(ConstantPrefab.UNIT_CONTANT, index++));
        }
    }

    void InitUnitContent(UnitEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("UnitScrollController InitUnitContent null content");
            return;
        }
        UnitContent unitContent = content.GetComponent<UnitContent>();
        unitContent.UnitUuid = entry.unitUuid;
        unitContent.DisplayContent(entry);
    }
}
