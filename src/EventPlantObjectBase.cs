/*
 * Shows a plant prefab as a child of this object one second after Start, but only while the stored
 * opening flag is still zero. It also reacts to two event-bus notifications. A pre-open
 * notification for the Zircon step shrinks the plant from full to zero scale and then destroys it.
 * An open notification for the Mother step turns this root object toward the dragon. Handlers are
 * attached in Awake, before the plant exists, and detached in OnDestroy.
 */
using System.Collections;
using MiningVillage;
using UnityEngine;

/// <summary>
/// 観葉植物
/// </summary>
public class EventPlantObjectBase : MonoBehaviour
{
    /// <summary>
    /// Child plant instance; stays null until CoroutineCreate finds the opening flag at zero, and
    /// is destroyed after the Zircon shrink.
    /// </summary>
    private GameObject mObject;

    //---------------------------------------------------------------------

    #region 開封イベント

    private void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level)
    {
        // A blank trigger or sub-trigger ends the handler; trigger, sub-trigger and level must all
        // match before anything happens.
        if (StringUtils.isBlank(trigger))
        {
            return;
        }

        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.ZIRCON.ToString(), subTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING == level)
                {
                    EventForOpenOfZircon();
                }
            }
        }
    }

    private void EventBus_OnRequestEventForOpen(string trigger, string subTrigger, int level)
    {
        if (StringUtils.isBlank(trigger))
        {
            return;
        }

        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MOTHER.ToString(), subTrigger))
            {
                if (ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING == level)
                {
                    EventForOpenOfMother();
                }
            }
        }
    }

    /// <summary>
    /// 開封：リーク（Mother）
    /// </summary>
    private void EventForOpenOfMother()
    {
        // Rotates this root object rather than mObject, so the plant child turns along with it.
        LocalRotation = ConstantEventPlant.PLANT_LOCAL_LOTATION_LOOKAT_GOLD_DRAGON;
    }

    /// <summary>
    /// 開封：リーク（Zircon）
    /// </summary>
    private void EventForOpenOfZircon()
    {
        // Scales mObject from one to zero. The completion method is passed only by name as a
        // string, so it has no direct caller in code and must keep the same name as this string.
        StartCoroutine(UnityUtils.CoroutineItweenSpreadIncludeComplete(
            mObject,
            UnityUtils.ONE_SCALE,
            UnityUtils.ZERO_SCALE,
            gameObject,
            "CompleteEventForOpenOfZircon",
            3)
        );
    }

    private void CompleteEventForOpenOfZircon()
    {
        // Removes only the plant child; this component and its event subscriptions stay alive.
        Destroy(mObject);
    }

    #endregion

    //---------------------------------------------------------------------

    #region accessor

    public Vector3 LocalRotation
    {
        set
        {
            gameObject.transform.localEulerAngles = value;
        }
    }

    public bool ObjectActive
    {
        set
        {
            // Guards calls made before the delayed creation, when creation was skipped, or after
            // the Zircon destroy, since Unity's overloaded equality treats a destroyed object as
            // null.
            if (null != mObject)
            {
                mObject.SetActive(value);
            }
        }
    }
    #endregion

    //---------------------------------------------------------------------

    #region monobehaviour

    private void Awake()
    {
        EventBus.onRequestEventPreForOpen += new OnRequestEventPreForOpenDelegate(EventBus_OnRequestEventPreForOpen);
        EventBus.onRequestEventForOpen += new OnRequestEventForOpenDelegate(EventBus_OnRequestEventForOpen);
    }

    private void OnDestroy()
    {
        // A new delegate wrapping the same method and target compares equal, so this removes the
        // handler added in Awake.
        EventBus.onRequestEventPreForOpen -= new OnRequestEventPreForOpenDelegate(EventBus_OnRequestEventPreForOpen);
        EventBus.onRequestEventForOpen -= new OnRequestEventForOpenDelegate(EventBus_OnRequestEventForOpen);
    }

    private void Start()
    {
        StartCoroutine(CoroutineCreate());
    }

    private IEnumerator CoroutineCreate()
    {
        yield return new WaitForSeconds(1);

        // The default of 0 also covers an unset key; any other stored value skips creating the
        // plant.
        int prefsOpening = PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 0);
        if (prefsOpening == 0)
        {
            CreateObject();
        }
    }

    private void CreateObject()
    {
        mObject = UnityUtils.CreateObject("Prefabs/Event/EventPlantObject", gameObject);
        if (null == mObject)
        {
            AppLogger.getDefault().error("EventKielObjectBase CreateObject");
            return;
        }
        UnityUtils.SetObject(mObject, Vector3.zero, ConstantKiel.EVENT_PLANT_LOCAL_ROTATION, ConstantKiel.EVENT_PLANT_LOCAL_SCALE);
    }

    #endregion
}
