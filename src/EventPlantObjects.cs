/*
 * Stages the plant reveal in the opening sequence and then hands off to the next scripted moment.
 * A pre-for-open request for OPEN/PLANT at the plant opening level starts a coroutine that plays
 * the opening music, hides the home panels, focuses the camera on EVENT_PLANT and, two seconds
 * later, raises the open request itself. When that event reports done, the object raises a
 * pre-for-open request for MOTHER, chaining on to the next moment. The focus collector is how the
 * camera finds mFocusObject. All three bus handlers stay subscribed from Awake until OnDestroy.
 */
using UnityEngine;
using System.Collections;
using MiningVillage;

public class EventPlantObjects : MonoBehaviour
{
    /// <summary>
    /// Transform handed to the camera when EVENT_PLANT subtype 0 is collected; if it is unassigned,
    /// the collector leaves the entry untouched.
    /// </summary>
    [SerializeField]
    private GameObject mFocusObject;

    private void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level)
    {
        if (StringUtils.isBlank(trigger))
        {
            return;
        }

        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        // All three values must match: trigger OPEN, sub-trigger PLANT and exactly the plant
        // opening level. Any other request on the shared bus is ignored.
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            //플랜트 오픈
            if (string.Equals(EVENT_SUB_TRIGGER.PLANT.ToString(), subTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_PLANT_CONDITION_LEVEL_OF_OPENING == level)
                {
                    StartCoroutine(CoroutineEventPreForOpenOfPlant());
                }    
            }
        }
    }

    private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {   
        if (eventEntry == null)
        {
            return;
        }

        if (StringUtils.isBlank(eventEntry.EventSubTrigger))
        {
            return;
        }

        // Only the done event for the same OPEN/PLANT/level triple continues the chain; a null
        // EventTrigger simply fails the string comparison.
        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            //플랜트 오픈
            if (string.Equals(EVENT_SUB_TRIGGER.PLANT.ToString(), eventEntry.EventSubTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_PLANT_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
                {
                    EventDoneForOpenOfPlant();
                }
            }
        }
    }

    //FocusBase
    private void OnObjectCollectFocusCallBack(EventFocusEntry entry)
    {
        if (entry == null)
        {
            return;
        }

        if (null == mFocusObject)
        {
            return;
        }

        if (entry.FocusType == FOCUS_TYPE.EVENT_PLANT && entry.FocusSubType == 0)
        {
            entry.FocusTransform = mFocusObject.transform;            
        }       
    }

    void Awake()
    {
        MiningVillage.EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        MiningVillage.ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallBack;
    }

    void OnDestroy()
    {
        MiningVillage.EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        MiningVillage.ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallBack;
    }

    //Event
    private IEnumerator CoroutineEventPreForOpenOfPlant()
    {
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_OPENING);
        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);

        //focus Object
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.EVENT_PLANT, 0);
        // The open request goes out two seconds after focusing starts, and only if this object is
        // still alive then, because the coroutine stops with it.
        yield return new WaitForSeconds(2f);

        //event open
        EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.PLANT.ToString(),
            ConstantEventOpenCondition.OPEN_PLANT_CONDITION_LEVEL_OF_OPENING);
    }

    private void EventDoneForOpenOfPlant()
    {
        EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MOTHER.ToString(),
            ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING);
    }

}
