/*
 * Places a weeds prefab under this object on a fresh game and removes it when the zircon unlock
 * plays. One second after Start, the weeds are created only if the opening preference is 0, which
 * is also the default when the key is missing. A pre-for-open request for OPEN/ZIRCON at the
 * zircon level animates this object with the (0, -3, 0) vector over five seconds and then destroys
 * it, weeds included.
 */
using UnityEngine;
using System.Collections;
using MiningVillage;

public class EventWeedObjectBase : MonoBehaviour
{

    private GameObject mObject;

    void Start()
	{
        StartCoroutine(CoroutineCreate());
    }
    
    //team, zircon
    private void EventBus_OnRequestEventForOpen(string trigger, string subTrigger, int level)
    {
        if(StringUtils.isBlank(trigger))
        {
            return;
        }

        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            //팀. 지르콘
            if (string.Equals(EVENT_SUB_TRIGGER.ZIRCON.ToString(), subTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING == level)
                {
                    EventForOpenOfZircon();
                }    
            }            
        }
    }

    private void EventForOpenOfZircon()
    {
        // The completion callback is given by name, so renaming CompleteEventForOpenOfZircon means
        // changing this string too.
        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(gameObject,
            new Vector3(0, -3f, 0), gameObject, "CompleteEventForOpenOfZircon", 5f));        
    }

    //이벤트 오픈 완료
    private void CompleteEventForOpenOfZircon()
    {
        Destroy(gameObject);
    }

    public bool ObjectActive
    {
        // Does nothing before the weeds exist, or if creating them failed.
        set
        {
            if (null != mObject)
            {
                mObject.SetActive(value);
            }
        }
    }
    
    void Awake()
    {
        MiningVillage.EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventForOpen;
    }
    
    void OnDestroy()
    {
        MiningVillage.EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventForOpen;
    }

    private IEnumerator CoroutineCreate()
    {
        yield return new WaitForSeconds(1f);
        //team, zircon weed
        int prefsOpening = PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 0);
        if (prefsOpening == 0)
        {
            CreateObject();
        }
        
    }

    private void CreateObject()
    {
        mObject = UnityUtils.CreateObject("Prefabs/Event/EventWeedsObject", gameObject);
        // On failure the error is logged and mObject stays null; otherwise the weeds are set at
        // Vector3.zero with the preset weed rotation and scale.
        if (null == mObject)
        {
            AppLogger.getDefault().error("EventWeedsObjectBase CreateObject");
            return;
        }

        UnityUtils.SetObject(mObject, Vector3.zero, ConstantKiel.EVENT_WEEDS_LOCAL_ROTATION, ConstantKiel.EVENT_WEEDS_LOCAL_SCALE);
    }

}
