/*
 * Spawns a building's model prefab, chosen by its type, as a child of this object, and lets focus
 * requests find the building. A collect-focus event asking for a building whose sub-type equals
 * this object's type cast to int gets this transform written into it. The caller can then read
 * back where to focus. Start also sets a mostly-2D audio blend and creates the model about 0.01 s
 * later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;

public class BuildingObjectBase : MonoBehaviour
{
    AudioSource mAudioSource;
    GameObject mObject;
    public  BUILD_TYPE mObjectType;
    string mContentType;

    public string ContentType
    {
        get { return mContentType; }
        set { this.mContentType = value; }
    }

    void Awake()
    {
        ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
    }

    void OnDestroy()
    {
        ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
    }

    void OnObjectCollectFocusCallback(EventFocusEntry entry)
    {
        if(null == entry)
            return;

        // For example, a sub-type equal to the integer value of BUILD_MARKET is answered only by
        // the market object.
        if(FOCUS_TYPE.BUILDING == entry.FocusType && (int) this.mObjectType == entry.FocusSubType)
            entry.FocusTransform = this.gameObject.transform;
    }


    void Start()
    {
        mAudioSource = GetComponent<AudioSource>();
        mAudioSource.spatialBlend = 0.3f; // 위치에 따라 소리 크기를 조정할 0.0(2D) ~ 1.0(3D) 범위 조절

        this.ContentType = mObjectType.ToString();
        StartCoroutine(CreateObjects());
    }

    IEnumerator CreateObjects()
    {
        yield return new WaitForSeconds(0.01f);

        CreateObject();
    }

    void CreateObject()
    {
        mObject = (GameObject)Instantiate(Resources.Load(StringModelPrefab()));
        if (mObject == null)
        {
            AppLogger.getDefault().error("BuildModelBase CreateObject failed create model");
            return;
        }

        // The model sits at the local origin with unit scale, so it lines up exactly with this
        // object.
        mObject.transform.parent = this.gameObject.transform;
        mObject.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        mObject.transform.localScale    = new Vector3(1.0f, 1.0f, 1.0f);
    }

    string StringModelPrefab()
    {
        // Types without their own case fall back to the warehouse prefab.
        string rt = ConstantPrefab.BUILD_WARE_HOUSE;

        switch(mObjectType)
        {
            case BUILD_TYPE.BUILD_WARE_HOUSE    : rt = ConstantPrefab.BUILD_WARE_HOUSE;    break;
            case BUILD_TYPE.BUILD_MAN_POWER     : rt = ConstantPrefab.BUILD_MAN_POWER;     break;
            case BUILD_TYPE.BUILD_MARKET        : rt = ConstantPrefab.BUILD_MARKET;        break;
            case BUILD_TYPE.BUILD_SMITHY       : rt = ConstantPrefab.BUILD_SMITHY;        break;

        }

        return rt;
    }
}
