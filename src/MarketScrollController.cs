/*
 * Fills the market panel's horizontal scroll content from the player's cached sub-market entries
 * and refreshes it when the home panel switches to the market. Awake subscribes to the home panel
 * bus and OnDestroy removes the handler. Start sizes the content rect for the entry count, then a
 * coroutine creates one content per entry, 0.1 seconds apart, keyed by the entry Id.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Market;
using UIHome;

public class MarketScrollController : ScrollController {

	List<SubMarketEntry> subMarketEntries;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MARKET)
            StartCoroutine(CoroutineRefreshContent());
    }

    void Awake()
    {
        UIHome.UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
    }

    void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
    }

    void Start ()
    {
        subMarketEntries = PlayerManager.Instance.MarketEntry.apiGetListCachedSubMarketEntries();
        
        // With a null or empty list, Start returns before sizing or creating anything, so the
        // panel stays empty.
        if (subMarketEntries == null || subMarketEntries.Count <= 0) return;

        /* 
         * 분양되지 않은 컨텐츠의 배경 바를 세팅한다. *최대 분양크기 - 현재분양크기 
        */
        ApplyContentsRectWidth(ConstantPrefab.MARKET_CONTANT, subMarketEntries.Count);

        // 상점 컨텐츠를 생성한다.
        StartCoroutine(InitContents());
    }

    IEnumerator InitContents()
    {
        // The wait comes before each creation, so three entries appear at about 0.1, 0.2 and 0.3
        // seconds.
        foreach (var entry in subMarketEntries)
        {
            yield return new WaitForSeconds(0.1f);
            InitMarketContent(entry, CreateContentWidth(ConstantPrefab.MARKET_CONTANT, entry.Id));
        }
    }

    /// <summary>
    /// The market bus refresh runs 0.1 seconds after the panel is shown.
    /// </summary>
    IEnumerator CoroutineRefreshContent()
    {
        yield return new WaitForSeconds(0.1f);
        MarketBus.RefreshDisplayContent();
    }
    
}
