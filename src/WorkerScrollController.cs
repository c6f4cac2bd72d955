/*
 * Binds the man-power panel: one WorkerContent card per worker, in slot Id, bound to the worker's
 * type and to the type it waits on. The cards are bound again and redrawn through
 * WorkerBus.RefreshDisplayContent whenever the MAN_POWER panel is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Worker;
using UIHome;

public class WorkerScrollController : ScrollController {

    List<WorkerEntry> workerEntries;

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.MAN_POWER)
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
        workerEntries = PlayerManager.Instance.ManPowerEntry.apiGetCachedWorkerEntries();

        // An empty or null list skips sizing and the first bind, but the MAN_POWER handler,
        // subscribed in Awake, still binds later.
        if (workerEntries == null || workerEntries.Count <= 0) return;

        ApplyContentsRectWidth(ConstantPrefab.WORKER_CONTANT, workerEntries.Count);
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
        // Binding first, then the bus redraw in the same frame, so each card already carries its
        // types and entry.
        WorkerBus.RefreshDisplayContent();
    }

    void BindContents()
    {
        workerEntries = PlayerManager.Instance.ManPowerEntry.apiGetCachedWorkerEntries();
        foreach (var entry in workerEntries)
        {
            // Cards are placed by entry.Id, not by list order: x = w·Id, so Id 3 sits at 3w
            // wherever it falls in the list. Start sized the contents to count × w, so with 4
            // workers Ids 0 to 3 fill it exactly and a larger Id lands past its right edge.
            InitWorkerContent(entry, CreateContentWidth(ConstantPrefab.WORKER_CONTANT, entry.Id));
        }
    }

    void InitWorkerContent(WorkerEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("WorkerScrollController InitWorkerContent null content");
            return;
        }
        WorkerContent workerContent = content.GetComponent<WorkerContent>();
        workerContent.ContentType = entry.WorkerType;
        // The card also gets the worker type it waits on, from OpenConditionWorkerType, before
        // DisplayContent draws it.
        workerContent.OpenConditionContentType = entry.OpenConditionWorkerType;
        workerContent.DisplayContent(entry);
    }
}
