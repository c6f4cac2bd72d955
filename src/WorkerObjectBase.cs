/*
 * Spawns one worker model for the single worker type held in ContentType, once the player's entry
 * for that type is opened. Start looks the entry up and creates the model after a short delay. The
 * open-worker event creates it as soon as a matching worker opens. CreateObject keeps mObject, so
 * either path yields at most one model.
 */
using UnityEngine;
using System.Collections;

using MiningVillage;
using System;
using System.Collections.Generic;

public class WorkerObjectBase : MonoBehaviour
{
    private GameObject mObject;
    private string mContentType;

    #region property

    public string ContentType
    {
        set
        {
            mContentType = value;
        }
        get
        {
            return mContentType;
        }
    }

    #endregion

    #region on callback

    private void OnRequestEventDoneForOpenWorkerDelegateCallBack(WorkerEntry workerEntry)
    {
        if (null == workerEntry)
        {
            AppLogger.getDefault().error("WorkerObjectBase OnRequestEventDoneForOpenWorkerDelegateCallBack null worker entry");
            return;
        }

        // A blank ContentType can match no worker, so the event is logged and dropped.
        if (StringUtils.isBlank(ContentType))
        {
            AppLogger.getDefault().error("WorkerObjectBase OnRequestEventDoneForOpenWorkerDelegateCallBack is blank");
            return;
        }

        // 이 프로파일과 관련 있는 이벤트인지
        if (false == string.Equals(ContentType, workerEntry.WorkerType))
            return;

        // 바로 생성
        StartCoroutine(CreateObjects(workerEntry));
    }

    #endregion

    #region unity function

    void Awake()
    {
        EventBus.onRequestEventDoneForOpenWorkerDelegate += OnRequestEventDoneForOpenWorkerDelegateCallBack;
    }

    void OnDestroy()
    {
        EventBus.onRequestEventDoneForOpenWorkerDelegate -= OnRequestEventDoneForOpenWorkerDelegateCallBack;
    }

    void Start()
    {
        // ContentType must already be set when Start runs; WorkerObjects sets it right after
        // instantiating this object.
        WorkerEntry entry = PlayerManager.Instance.ManPowerEntry.apiFindWorkerByType(ContentType);
        StartCoroutine(CreateObjects(entry));
    }

    #endregion
    /// <summary>
    /// 하나식 객체를 생성하도록한다
    /// </summary>
    /// <returns></returns>
    private IEnumerator CreateObjects(WorkerEntry entry)
    {
        yield return new WaitForSeconds(0.01f);
        CreateObject(entry);
    }

    void CreateObject(WorkerEntry entry)
    {
        AppLogger.getDefault().info("WorkerObjectBase CreateObject " + mContentType );

        if (null == entry)
            return;

        // Unopened workers get no model; the open-worker event retries creation once they open.
        if (false == entry.HasOpend)
            return;

        // Both the Start path and the event path can reach this point, and whichever call comes
        // second is ignored.
        if (null != mObject)
        {
            return;
        }

        mObject = UnityUtils.CreateObject(ConstantPrefab.WORKER_OBJECT, gameObject);
        if (null == mObject)
        {
            AppLogger.getDefault().error("WorkerObjectBase CreateObject failed create worker");
            return;
        }

        UnityUtils.SetObject(mObject, Vector3.zero, Vector3.zero, new Vector3(0.3f, 0.3f, 0.3f));

        WorkerObject script = mObject.GetComponent<WorkerObject>();
        if (null == script)
        {
            AppLogger.getDefault().error("WorkerObjectBase CreateObject failed get worker script");
            return;
        }

        // Passes the type on so WorkerObject can find its own WorkerEntry in its Start.
        script.ContentType = ContentType;
    }

    void FocusObject(WorkerEntry entry)
    {
        if (null == entry)
            return;

        if (false == entry.HasOpend)
            return;

        // Asks the focus list to focus the WORKER entry whose sub type is this worker's Id, the
        // same match that WorkerObject's focus callback checks.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.WORKER, entry.Id);
    }
}
