/*
 * Drives the floating collect button over the market building. The button's canvas stays hidden
 * until the market is active, and it collapses whenever the home panel is hidden. A loop that runs
 * every second turns on the progress indicator once every sub-market holds full tax. After start
 * and after each camera focus change, the canvas follows the building's screen position for two
 * seconds. A click plays a squash-and-spread bounce, and the tax is collected only when the bounce
 * finishes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UIHome;
using Market;
using MiningVillage;

public class MarketObjectCanvas : ObjectCanvas
{
    private PlayerManager mPlayerManager;
    /// <summary>
    /// Cached in Start and used by the full-tax loop and by collection. It is not refreshed if
    /// PlayerManager later swaps its MarketEntry.
    /// </summary>
    private MarketEntry mMarketEntry;

    private void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        // Any panel other than HIDE restores full scale. This can override the zero scale set at
        // startup before the delayed spread in CoroutineScaleCanvasBase begins.
        if (showPanel == HOME_PANEL_CONTROLLER.HIDE)
        {
            CanvasBaseScale = Vector3.zero;
        }
        else
        {
            CanvasBaseScale = Vector3.one;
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
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger)
                && ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == level)
            {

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

        if (string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            if (string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger)
                && ConstantEventOpenCondition.OPEN_MARKET_CONDITION_LEVEL_OF_MINE == eventEntry.EventLevel)
            {
                // Reuses the delayed activation check, so the canvas appears about one second
                // after the opening event completes.
                StartCoroutine(CoroutineActive());
            }
        }
    }

    private void ObjectBus_OnObjectFocusing(EventFocusEntry entry)
    {
        // Each camera focus change restarts the two-second tracking, so the button follows the
        // building while the camera moves.
        StartCoroutine(CoroutineUpdateCanvas());
    }

    private void Awake()
    {
        UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
        EventBus.onRequestEventForOpen += EventBus_OnRequestEventForOpen;
        EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectFocusing += ObjectBus_OnObjectFocusing;
    }

    private void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
        EventBus.onRequestEventForOpen -= EventBus_OnRequestEventForOpen;
        EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectFocusing -= ObjectBus_OnObjectFocusing;
    }

    // Start is called before the first frame update
    void Start()
    {
        mPlayerManager = PlayerManager.Instance;
        mMarketEntry = mPlayerManager.MarketEntry;

        CanvasBaseActive = false;

        // Each coroutine runs independently. Visibility, the spinning progress icon, the full-tax
        // polling, the delayed scale-in and the initial tracking all start together.
        StartCoroutine(CoroutineActive());
        StartCoroutine(UnityUtils.CoroutineItweenRotationLoop(CollectBtnProgressGameObject, 1.0f));
        StartCoroutine(CoroutineCheckFullMarket());
        StartCoroutine(CoroutineScaleCanvasBase());
        StartCoroutine(CoroutineUpdateCanvas());
    }

    IEnumerator CoroutineActive()
    {
        yield return new WaitForSeconds(1.0f);

        MarketEntry marketEntry = PlayerManager.Instance.MarketEntry;

        if(marketEntry != null && marketEntry.Active)
        {
            CanvasBaseActive = true;
        }
    }

    /// <summary>
    /// Never ends on its own. It checks immediately and then once per second for as long as this
    /// component lives.
    /// </summary>
    public IEnumerator CoroutineCheckFullMarket()
    {
        while (true)
        {
            CollectBtnProgressActive = mMarketEntry.apiHasFullTaxFeeAllSubMarket();
            yield return new WaitForSeconds(1.0f);
        }
    }

    IEnumerator CoroutineScaleCanvasBase()
    {
        // Starts at zero scale and, after three seconds, spreads from zero to one scale over one
        // second.
        CanvasBaseScale = UnityUtils.ZERO_SCALE;
        yield return new WaitForSeconds(3.0f);
        StartCoroutine(UnityUtils.CoroutineItweenSpread(mCanvasBase, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 1.0f));
    }

    IEnumerator CoroutineUpdateCanvas()
    {
        yield return new WaitForSeconds(0.05f);

        float startTime = Time.time;

        // After a 0.05 second delay, the position is updated about every 0.02 seconds for two
        // seconds, which is at most about 100 updates per call.
        while (startTime + 2.0f > Time.time)
        {
            yield return new WaitForSeconds(0.02f);
            UpdateCanvasVec();
        }
    }

    private void UpdateCanvasVec()
    {
        Vector3 rectScreenPoint
        = Camera.main.WorldToScreenPoint(mBase.transform.position + CLICK_BAR_POSITION);

        // A negative z means the point is behind the camera. The whole vector, x, y and z, is
        // negated.
        if (rectScreenPoint.z < 0.0f)
        {
            rectScreenPoint *= -1.0f;
        }

        Vector2 localPos = Vector2.zero;
        // A null camera converts the point as for a screen-space overlay canvas.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(mCanvas.GetComponent<RectTransform>(),
                                                                rectScreenPoint,
                                                                null, out localPos);

        mCanvasBase.transform.localPosition = localPos;
    }

    public void OnClickCollect()
    {
        StartCoroutine(CoroutineClicksAnimationSquashed());
        SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_BUTTON, null);
    }

    IEnumerator CoroutineClicksAnimationSquashed()
    {
        // The button snaps to the squashed scale, then tweens to the spread scale over 0.1
        // seconds. Stopping existing tweens first keeps an earlier click's tween from competing
        // with this one.
        CollectBtnLocalScale = CLICK_SCALE_SQUASHED;

        iTween.Stop(CollectBtn);

        yield return new WaitForSeconds(0.01f);

        // The completion callback is looked up by name, so its string must match the method name
        // below.
        iTween.ScaleTo(CollectBtn, iTween.Hash("scale", CLICK_SCALE_SPREAD,
                                                "easetype", iTween.EaseType.linear,
                                                "time", 0.1f,
                                                "oncompletetarget", this.gameObject,
                                                "oncomplete", "ClicksAnimationSquashedComplete"));
    }

    private void ClicksAnimationSquashedComplete()
    {
        StartCoroutine(CoroutineClicksAnimationSpread());
    }

    IEnumerator CoroutineClicksAnimationSpread()
    {
        CollectBtnLocalScale = CLICK_SCALE_SPREAD;

        iTween.Stop(CollectBtn);

        yield return new WaitForSeconds(0.01f);

        iTween.ScaleTo(CollectBtn, iTween.Hash("scale", CLICK_SCALE_DEFAULT,
                                                "easetype", iTween.EaseType.linear,
                                                "time", 0.1f,
                                                "oncompletetarget", this.gameObject,
                                                "oncomplete", "ClicksAnimationSpreadComplete"));
    }

    private void ClicksAnimationSpreadComplete()
    {
        // Collection happens only after both tween stages finish, roughly 0.22 seconds after the
        // click. Hiding the progress icon lasts only until the next poll, which turns it back on
        // if the sub-markets are still full.
        mMarketEntry.apiGetAllTaxFeeAmount(this);
        CollectBtn.transform.localScale = CLICK_SCALE_DEFAULT;
        CollectBtnProgressActive = false;
    }
}
