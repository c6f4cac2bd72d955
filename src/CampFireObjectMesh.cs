/*
 * Answers collect-focus requests for the camp fire with sub-type 0 by writing this transform into
 * the event entry. The requester can then point the camera at the camp fire.
 */
using UnityEngine;

public class CampFireObjectMesh : MonoBehaviour
{
    // implements MonoBehaviour methods
    void Awake()
    {
        MiningVillage.ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
    }

    void OnDestroy()
    {
        MiningVillage.ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
    }

    void OnObjectCollectFocusCallback(EventFocusEntry entry)
    {
        if(null == entry)
            return;

        if(FOCUS_TYPE.CAMP_FIRE == entry.FocusType && 0 == entry.FocusSubType)
            entry.FocusTransform = this.gameObject.transform;
    }

    void OnMouseDown()
    {
    }
}
