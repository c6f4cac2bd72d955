/*
 * Builds the merchant panel's single scroll content from the player's merchant entry and refreshes
 * it whenever the home panel switches to the merchant. The handler is added in Awake and removed
 * in OnDestroy. Start sizes the content rect for one entry, then a coroutine waits 0.1 seconds and
 * creates that content.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Merchant;
using UIHome;

public class MerchantScrollController : ScrollController {
    
    /// <summary>
    /// Passed to the width calculation so the rect fits exactly one merchant content.
    /// </summary>
    readonly int MERCHANT_CONTENT_COUNT = 1;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MERCHANT)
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
        ApplyContentsRectWidth(ConstantPrefab.MERCHANT_CONTANT, MERCHANT_CONTENT_COUNT);
        StartCoroutine(InitContents());
    }

    IEnumerator InitContents()
    {
        var index = 0;
        yield return new WaitForSeconds(0.1f);

        MerchantEntry merchantEntry = PlayerManager.Instance.MerchantEntry;
        // index++ passes 0 and leaves index at 1.
        InitMerchantContent(merchantEntry, CreateContentWidth(ConstantPrefab.MERCHANT_CONTANT, index++));
    }

    IEnumerator CoroutineRefreshContent()
    {
        yield return new WaitForSeconds(0.1f);
        MerchantBus.RefreshDisplayContent();
    }
}
