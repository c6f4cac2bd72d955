/*
 * Controls the floating collect button above the warehouse. Start hides the canvas and shows it
 * after a second if the warehouse is active. It also spins the progress icon, polls every second
 * for full storage, grows the canvas from zero after three seconds and tracks the building's
 * screen position for two seconds. Focus events restart the tracking, a hidden home panel
 * collapses the canvas, and a warehouse open-done event repeats the activation. A click squashes
 * the button and springs it back in two chained iTween steps, and the last step collects the
 * stored resources.
 */
using MiningVillage;
using System.Collections;
using UIHome;
using UnityEngine;

public class WareHouseObjectCanvas : ObjectCanvas
{
    private PlayerManager mPlayerManager;
    private WareHouseEntry mWareHouseEntry;

    #region ::Event CallBack/Implementation
    #region ::UIHomeBus
    /// <summary>
    /// HIDE scales the canvas to zero so the button vanishes during the reveal scene; any other
    /// panel restores full scale.
    /// </summary>
    private void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        if (showPanel == HOME_PANEL_CONTROLLER.HIDE)
        {
            base.CanvasBaseScale = Vector3.zero;
        }
        else
        {
            base.CanvasBaseScale = Vector3.one;
        }
    }
    #endregion

    /// <summary>
    /// Repeats the activation after the unlock scene, so the button appears without a reload.
    /// </summary>
    private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {
        if (eventEntry == null)
        {
            return;
        }

        if (StringUtils.isBlank(eventEntry.OpenSubTrigger))
        {
            return;
        }

        if (string.Equals(EVENT_SUB_TRIGGER.WAREHOUSE.ToString(), eventEntry.OpenSubTrigger))
        {
            StartCoroutine(CoroutineActive());   // 재활성
        }
    }

    /// <summary>
    /// A focus means the camera is moving, so the button is projected again for two seconds.
    /// </summary>
    private void ObjectBus_OnObjectFocusing(EventFocusEntry entry)
    {
        StartCoroutine(this.CoroutineUpdateCanvas());
    }
    #endregion

    private void Awake()
    {
        UIHomeBus.onShowHomePanel += this.UIHomeBus_OnShowHomePanel;
        MiningVillage.EventBus.onRequestEventDoneForOpen += this.EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectFocusing += this.ObjectBus_OnObjectFocusing;
    }

    private void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= this.UIHomeBus_OnShowHomePanel;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= this.EventBus_OnRequestEventDoneForOpen;
        ObjectBus.onObjectFocusing -= this.ObjectBus_OnObjectFocusing;
    }

    #region ::ProtectedMethod
    /// <summary>
    /// CoroutineCheckFull and ClicksAnimationSpreadComplete use mWareHouseEntry, so both depend on
    /// it being cached here first.
    /// </summary>
    private void Start()
    {
        mPlayerManager = PlayerManager.Instance;
        mWareHouseEntry = mPlayerManager.WareHouseEntry;

        base.CanvasBaseActive = false;

        StartCoroutine(CoroutineActive());
        StartCoroutine(UnityUtils.CoroutineItweenRotationLoop(
            base.CollectBtnProgressGameObject, 1f));
        StartCoroutine(this.CoroutineCheckFull());
        StartCoroutine(CoroutineScaleCanvasBase());
        StartCoroutine(CoroutineUpdateCanvas());
    }
    #endregion

    #region ::Coroutine
    private IEnumerator CoroutineActive()
    {
        yield return new WaitForSeconds(1f);

        WareHouseEntry entry = PlayerManager.Instance.WareHouseEntry;
        if (entry != null && entry.Active)
        {
            base.CanvasBaseActive = true;
        }
    }

    /// <summary>
    /// Loops for the object's lifetime, and the progress indicator is on whenever apiHasFull
    /// returned true at the last one-second poll.
    /// </summary>
    public IEnumerator CoroutineCheckFull()
    {
        while (true)
        {
            base.CollectBtnProgressActive = mWareHouseEntry.apiHasFull();
            yield return new WaitForSeconds(1f);
        }
    }

    private IEnumerator CoroutineScaleCanvasBase()
    {
        // Starting at zero keeps the canvas unseen until the three-second grow.
        base.CanvasBaseScale = UnityUtils.ZERO_SCALE;

        yield return new WaitForSeconds(3f);

        StartCoroutine(UnityUtils.CoroutineItweenSpread(mCanvasBase,
            UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 1f));
    }

    /// <summary>
    /// After a 0.05 s delay, repositions every 0.02 s for two seconds, about 100 updates. After
    /// that the button stays put until another focus event restarts the tracking.
    /// </summary>
    private IEnumerator CoroutineUpdateCanvas()
    {
        // first update
        yield return new WaitForSeconds(0.05f);

        float startTime = Time.time;

        while (startTime + 2f > Time.time)
        {
            yield return new WaitForSeconds(0.02f);
            this.UpdateCanvasVec();
        }
    }
    #endregion

    /// <summary>
    /// Projects the point offset by CLICK_BAR_POSITION from the base into screen space, then into
    /// canvas-local space. A negative z negates the whole vector, x and y included. The null camera
    /// is the argument Unity expects for a Screen Space - Overlay canvas.
    /// </summary>
    private void UpdateCanvasVec()
    {
        Vector3 vec = Camera.main.WorldToScreenPoint(mBase.transform.position + CLICK_BAR_POSITION);

        if (vec.z < 0)
        {
            vec *= -1;
        }

        Vector2 localVec = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(
            mCanvas.GetComponent<RectTransform>(), vec, null, out localVec);

        mCanvasBase.transform.localPosition = localVec;
    }

    #region ::ClickAnimation/public
    /// <summary>
    /// The click sound plays at once; collection waits until both scale steps have finished.
    /// </summary>
    public void OnClickCollect()
    {
        this.StartCoroutine(this.CoroutineClicksAnimationSquashed());
        SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_BUTTON, null);
    }
    #endregion

    #region ::ClickAnimation/private
    /// <summary>
    /// Snaps to the squashed scale and stops any running tween, so repeated clicks do not stack. It
    /// then tweens to the spread scale in 0.1 s, and iTween calls ClicksAnimationSquashedComplete
    /// by name when done.
    /// </summary>
    private IEnumerator CoroutineClicksAnimationSquashed()
    {
        base.CollectBtnLocalScale = CLICK_SCALE_SQUASHED;

        iTween.Stop(base.CollectBtn);

        yield return new WaitForSeconds(0.01f);

        iTween.ScaleTo(base.CollectBtn, iTween.Hash("scale", CLICK_SCALE_SPREAD,
                "easetype", iTween.EaseType.linear, "time", 0.1f,
                "oncompletetarget", gameObject, "oncomplete", "ClicksAnimationSquashedComplete"));
    }

    private void ClicksAnimationSquashedComplete()
    {
        this.StartCoroutine(this.CoroutineClicksAnimationSpread());
    }

    private IEnumerator CoroutineClicksAnimationSpread()
    {
        base.CollectBtnLocalScale = CLICK_SCALE_SPREAD;

        iTween.Stop(base.CollectBtn);

        yield return new WaitForSeconds(0.01f);

        iTween.ScaleTo(base.CollectBtn, iTween.Hash("scale", CLICK_SCALE_DEFAULT,
                "easetype", iTween.EaseType.linear, "time", 0.1f,
                "oncompletetarget", gameObject, "oncomplete", "ClicksAnimationSpreadComplete"));
    }

    /// <summary>
    /// When storage is empty it returns early, and the tween has already left the button at default
    /// scale. Otherwise it takes and clears the stack and hides the progress indicator until the
    /// next poll.
    /// </summary>
    private void ClicksAnimationSpreadComplete()
    {
        if (mWareHouseEntry.apiNotEmpty() == false)
        {
            return;
        }

        float rewardAmount = mWareHouseEntry.apiGetStackedResourceAndClear();

        base.CollectBtnLocalScale = CLICK_SCALE_DEFAULT;
        base.CollectBtnProgressActive = false;
    }
    #endregion
}
