/*
 * Binds the smithy panel: one SmithyContent card per player item, bound to the item's type. The
 * cards are bound again and redrawn through SmithyBus.RefreshDisplayContent whenever the SMITHY
 * panel is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Smithy;
using UIHome;

public class SmithyScrollController : ScrollController {

    List<ItemEntry> itemEntries;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        // Every show of the SMITHY panel starts its own coroutine, so two shows within 0.1 s bind
        // the cards twice.
        if (showPanel == HOME_PANEL_CONTROLLER.SMITHY)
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
        itemEntries = PlayerManager.Instance.findPlayerEntry().apiGetPlayerItemEntries();

        // On an empty or null list Start neither sizes the contents nor binds, but a later SMITHY
        // show still calls BindContents.
        if (itemEntries == null || itemEntries.Count <= 0) return;

        ApplyContentsRectWidth(ConstantPrefab.SMITHY_CONTANT, itemEntries.Count);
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
        // Binding comes before the bus call so each card already holds its current ItemEntry when
        // SmithyBus asks the cards to redraw; both run in the same frame.
        BindContents();
        SmithyBus.RefreshDisplayContent();
    }

    void BindContents()
    {
        itemEntries = PlayerManager.Instance.findPlayerEntry().apiGetPlayerItemEntries();
        var index = 0;
        foreach (var entry in itemEntries)
        {
            // Card i goes to x = w·i, where w is the width of the SMITHY_CONTANT prefab, so the
            // third item lands at 2w.
            InitSmithyContent(entry, CreateContentWidth(ConstantPrefab.SMITHY_CONTANT, index++));
        }
    }

    void InitSmithyContent(ItemEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("SmithyScrollController InitSmithyContent null content");
            return;
        }
        SmithyContent smithyContent = content.GetComponent<SmithyContent>();
        smithyContent.ContentType = entry.Type;
        smithyContent.DisplayContent(entry);
    }
}
