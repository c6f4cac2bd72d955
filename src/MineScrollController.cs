/*
 * Builds the mine panel's single scroll content from the player's mine entry and refreshes it
 * whenever the home panel switches to the mine. The handler is added in Awake and removed in
 * OnDestroy. Start sizes the content rect for one entry, then a coroutine waits 0.1 seconds and
 * creates the mine content at index 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Mine;
using UIHome;

public class MineScrollController : ScrollController {
    
    /// <summary>
    /// Passed to the width calculation so the rect fits exactly one mine content.
    /// </summary>
    readonly int MINING_CONTENT_COUNT = 1;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MINE)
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
        ApplyContentsRectWidth(ConstantPrefab.MINE_CONTENT, MINING_CONTENT_COUNT);
        StartCoroutine(InitContents());
    }

    IEnumerator InitContents()
    {
        var index = 0;
        yield return new WaitForSeconds(0.1f);
        
        // 광산을 생성한다
        MineEntry mineEntry = PlayerManager.Instance.findMineEntry();
        InitMineContent(mineEntry, CreateContentWidth(ConstantPrefab.MINE_CONTENT, index++));
    }

    IEnumerator CoroutineRefreshContent()
    {
        yield return new WaitForSeconds(0.1f);
        // Asks the mine bus to redraw 0.1 seconds after the mine panel is shown.
        MineBus.RefreshDisplayOfMine();
    }
}
