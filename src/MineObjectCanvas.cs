/*
 * Draws a status panel for the player's mine entry and keeps it placed over the building. Awake
 * and OnDestroy pair the same event subscriptions. Start runs several timed coroutines: the
 * readouts are filled after 0.1 s, the panel scales in after 3 s, and its screen position is
 * tracked for about 2 s. After that, the mine-bus responses redraw the gauge and level text. Open,
 * highlight and focus events toggle the ready marker and the highlight, or restart position
 * tracking. The button handlers call the entry's API methods and raise the open request.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// ロマンの鉱山に、Canvasをバインドする為のスクリプト
/// </summary>
public class MineObjectCanvas : MonoBehaviour
{
    [SerializeField]
    private GameObject mBase;
    [SerializeField]
    private GameObject mMineCanvas;
    [SerializeField]
    private GameObject mMineCanvasBase;
    [SerializeField]
    private GameObject mMinePick;
    [SerializeField]
    private GameObject mMineInfo;
    [SerializeField]
    private GameObject mMineClickBar;
    [SerializeField]
    private GameObject mMineReady;
    [SerializeField]
    private GameObject mHighlightImage;

    [SerializeField]
    private Text mMineLevelValueText;
     [SerializeField]
    private Text mMineLevelPercentText;

    [SerializeField]
    private Image mMineBonusProgress;

    /// <summary>
    /// Set in Start and read by DisplayCanvas, which first runs 0.1 s later in CoraoutineStart, so
    /// the field is filled before its first use.
    /// </summary>
    private PlayerManager mPlayerManager;

    /// <summary>
    /// These write-only properties skip the change when their reference is unassigned, so a panel
    /// prefab that lacks a widget still runs.
    /// </summary>
    public Vector3 MineCanvasBaseScale
    {
        set
        {
            if (null != mMineCanvasBase)
            {
                mMineCanvasBase.transform.localScale = value;
            }
        }
    }

    public bool MinePickActive
    {
        set
        {
            if (null != mMinePick)
            {
                mMinePick.SetActive(value);
            }
        }
    }
    public bool MineInfoActive
    {
        set
        {
            if (null != mMineInfo)
            {
                mMineInfo.SetActive(value);
            }
        }
    }
    public Vector3 MineInfoScale
    {
        set
        {
            if (null != mMineInfo)
            {
                mMineInfo.transform.localScale = value;
            }
        }
    }
    public float MineBonusProgressFillAmount
    {
        set
        {
            if (null != mMineBonusProgress)
            {
                mMineBonusProgress.fillAmount = value;
            }
        }
    }
    public bool MineReadyActive
    {
        set
        {
            if (null != mMineReady)
            {
                mMineReady.SetActive(value);
            }
        }
    }
    public bool HighlightImageActive
    {
        set
        {
            if (null != mHighlightImage)
            {
                mHighlightImage.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    void Awake()
    {
        // AwakeはScriptが生きている間に１回だけ呼ばれます。
       UIHome.UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
        // Each handler added here is removed in OnDestroy. Any new subscription needs a matching
        // removal, or a destroyed panel would stay attached to the static buses.
        MiningVillage.EventBus.onRequestEventForOpen += EventBus_OnRequestEventForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;
        MiningVillage.EventBus.onRequestEventForHighlight += EventBus_OnRequestEventForHighlight;
        Mine.MineBus.onResponseForPickWorkingOfMine += OnResponseForPickWorkingOfMineCallBack;
        Mine.MineBus.onResponseForBonusWorkingOfMine += OnResponseForBonusWorkingOfMineCallBack;
        Mine.MineBus.onResponseForUpgradeWorkingOfMine += OnResponseForUpgradeWorkingOfMineCallBack;
        MiningVillage.ObjectBus.onObjectFocusing += ObjectBus_OnObjectFocusing;
    }
    void OnDestroy()
    {
        UIHome.UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
        MiningVillage.EventBus.onRequestEventForOpen -= EventBus_OnRequestEventForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;
        MiningVillage.EventBus.onRequestEventForHighlight -= EventBus_OnRequestEventForHighlight;
        Mine.MineBus.onResponseForPickWorkingOfMine -= OnResponseForPickWorkingOfMineCallBack;
        Mine.MineBus.onResponseForBonusWorkingOfMine -= OnResponseForBonusWorkingOfMineCallBack;
        Mine.MineBus.onResponseForUpgradeWorkingOfMine -= OnResponseForUpgradeWorkingOfMineCallBack;
        MiningVillage.ObjectBus.onObjectFocusing -= ObjectBus_OnObjectFocusing;
    }

    /// <summary>
    /// 開始時処理
    /// </summary>
    void Start()
    {
        // Must come before the coroutines below, since DisplayCanvas reads this field when the
        // first of them resumes.
        mPlayerManager = PlayerManager.Instance;

        MineReadyActive = false;
        StartCoroutine(CoraoutineStart());
        // The loop is started on the highlight image before the image is hidden on the next line.
        // It therefore already exists when a MINE highlight request turns the image back on.
        StartCoroutine(UnityUtils.CoroutineItweenSpreadLoop(mHighlightImage, MiningVillage.ConstantHighlight.HIGHLIGHT_SCALE_FROM, MiningVillage.ConstantHighlight.HIGHLIGHT_SCALE_TO, MiningVillage.ConstantHighlight.HIGHLIGHT_SCALE_DURING));
        HighlightImageActive = false;
        StartCoroutine(CoroutineScaleCanvasBase());
        StartCoroutine(CoroutineUpdateCanvas());
    }

    #region IEnumerator

    /// <summary>
    /// 開始時処理コルーチン
    /// </summary>
    /// <returns></returns>
    IEnumerator CoraoutineStart()
    {
        // Waits 0.1 s before the first draw instead of drawing in Start.
        yield return new WaitForSeconds(0.1f);
        DisplayCanvas();
    }

    #endregion

    private void DisplayCanvas()
    {
        // With no entry found, every widget keeps the state it has in the scene, including the
        // active pick button and info box.
        MineEntry entry = mPlayerManager.findMineEntry();
        if (null == entry)
        {
            return;
        }
        // Pickボタン表示制御判定
        DecisionPickActive(entry);
        // Infoのダイアログ表示制御判定
        DecisionInfoActive(entry);
        // ボーナスゲージ
        DisplayBonusProgress(entry);
        // レベルの数値
        DisplayLevelProgress(entry);
    }
    /// <summary>
    /// MinePickボタンの表示制御判定
    /// </summary>
    void DecisionPickActive(MineEntry entry)
    {
        // The pick button simply follows entry.Active, so an inactive mine shows no button.
        if (entry.Active)
        {
            MinePickActive = true;
        }
        else
        {
            MinePickActive = false;
        }
    }

    /// <summary>
    /// MineInfoのダイアログ表示制御判定
    /// </summary>
    void DecisionInfoActive(MineEntry entry)
    {
        // Follows entry.Active, like the pick button. The home-panel handler changes only the
        // scale, so this active state is kept.
        if (entry.Active)
        {
            MineInfoActive = true;
        }
        else
        {
            MineInfoActive = false;
        }
    }
    /// <summary>
    /// ゲージをバインドして表示する
    /// </summary>
    /// <param name="entry"></param>
    void DisplayBonusProgress(MineEntry entry)
    {
        if (null == entry)
        {
            return;
        }
        // Unity clamps fillAmount to 0..1, so the gauge can show no more than full even if the
        // ratio goes past it.
        float progress = MathUtils.Percent(entry.Exp, entry.ExpNeed); // 経験値の割合を取得（パーセンテージ）
        MineBonusProgressFillAmount = progress; // どれだけゲージを満たすか（ゲージスクリプトに値を持たせる）
    }
    void DisplayLevelProgress(MineEntry entry)
    {
        if (null == entry)
        {
            return;
        }
        // The text shows the level with an "M" suffix and the whole percent with "%". For example,
        // level 3 at 25 percent reads "3M" and "25%".
        int percent = MathUtils.Percentage(entry.Exp, entry.ExpNeed);

        if(null != mMineLevelValueText)
        {
            mMineLevelValueText.text = entry.Level.ToString() + "M";
        }
        if(null != mMineLevelPercentText)
        {
            mMineLevelPercentText.text = percent.ToString() + "%";
        }
    }
    /// <summary>
    /// UIのポジションを更新するコルーチン
    /// </summary>
    /// <returns>0.05秒後</returns>
    IEnumerator CoroutineUpdateCanvas()
    {
        // After a 0.05 s pause, the panel is moved every 0.02 s until 2 s have passed, which is at
        // most about 100 moves. After that it stops following the building until a focus event
        // starts a new window.
        yield return new WaitForSeconds(0.05f);
        float startTime = Time.time;
        while (startTime + 2f > Time.time)
        {
            yield return new WaitForSeconds(0.02f);
            UpdateCanvasVec();
        }
    }
    /// <summary>
    /// UIのポジションを更新
    /// </summary>
    void UpdateCanvasVec()
    {
        // 怪しい数値
        Vector3 viewPos = Camera.main.WorldToScreenPoint(mBase.transform.position + MiningVillage.ConstantObjectCanvas.CANVAS_BASE_POSITION_OF_MINE); // CANVAS_BASE_POSITION_OF_XXXで高さを調整
        // A negative z means the point is behind the camera. Negating the whole vector also flips
        // x and y, not only the depth.
        if (viewPos.z < 0)
        {
            viewPos *= -1;
        }
        // 怪しい数値
        Vector2 canvasPos = Vector2.zero;
        // A null camera is the value Unity expects for a Screen Space Overlay canvas. The result
        // is in mMineCanvas's local space, so it places mMineCanvasBase correctly only while that
        // object is a direct child of mMineCanvas.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(mMineCanvas.GetComponent<RectTransform>(), viewPos, null, out canvasPos);
        mMineCanvasBase.transform.localPosition = canvasPos; // モバイル端末で動作を確認したが概ね良好
    }

    /// <summary>
    /// Zero scale hides the panel during the 3 s wait. The tween then grows it to full size over 1
    /// s.
    /// </summary>
    IEnumerator CoroutineScaleCanvasBase()
    {
        // 初期化
        MineCanvasBaseScale = UnityUtils.ZERO_SCALE;
        // ３秒停止
        yield return new WaitForSeconds(3f);
        // Tweenによるアニメーション
        StartCoroutine(UnityUtils.CoroutineItweenSpread(mMineCanvasBase, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 1f)); // ０から１へ１秒で移動
    }


    #region public

    /// <summary>
    /// activeをtrueにするクリック処理
    /// </summary>
    public void OnClickActiveMine()
    {
        // The ready marker is hidden at once, before the activation call and the open request.
        MineReadyActive = false;
        MineEntry entry = PlayerManager.Instance.findMineEntry();
        entry.apiActive();

        // Raises the pre-open request with the same trigger, sub-trigger and level that
        // EventBus_OnRequestEventForOpen checks for the mine.
        MiningVillage.EventBus.OnRequestEventPreForOpen(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING);
    }
    /// <summary>
    /// 鉱山の作業終了処理
    /// </summary>
    public void OnClickPickMine()
    {
        // This method does not redraw the readouts itself. They change in
        // OnResponseForPickWorkingOfMineCallBack when the mine bus reports a pick response.
        MineEntry entry = PlayerManager.Instance.findMineEntry();
        if (null != entry)
        {
            entry.apiWorkPickByPlayer();
        }

        // Hides the highlight that EventBus_OnRequestEventForHighlight turned on for the mine.
        HighlightImageActive = false;
    }

    #endregion

    #region EventCallBack

    /// <summary>
    /// ホーム画面表示要求後のイベント
    /// </summary>
    /// <param name="showPanel">ホーム画面</param>
    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        // Hiding the home panel only scales the info box to zero instead of deactivating it. Any
        // other panel value scales it back to one.
        switch (showPanel)
        {
            case HOME_PANEL_CONTROLLER.HIDE:
                MineInfoScale = Vector3.zero;
                break;
            default:
                MineInfoScale = Vector3.one;
                break;
        }
    }

    /// <summary>
    /// オープン要求
    /// </summary>
    /// <param name="trigger"></param>
    /// <param name="subTrigger"></param>
    void EventBus_OnRequestEventForOpen(string trigger, string subTrigger, int level)
    {
        // Blank trigger or sub-trigger strings end the handler with no change.
        if (StringUtils.isBlank(trigger))
        {
            return;
        }
        if (StringUtils.isBlank(subTrigger))
        {
            return;
        }

        if (MiningVillage.EVENT_TRIGGER.OPEN.ToString().Equals(trigger))
        {
            // 鉱山-Open
            if (MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString().Equals(subTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == level)
            {
                MineReadyActive = false;
            }
        }
    }
    /// <summary>
    /// オープン完了
    /// </summary>
    /// <param name="eventEntry"></param>
    void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {
        if (null == eventEntry)
        {
            return;
        }
        if (StringUtils.isBlank(eventEntry.OpenSubTrigger))
        {
            return;
        }

        // The BREATH and MINE checks are separate ifs, not an else chain. Each one is tested
        // against the same event.
        if (MiningVillage.EVENT_TRIGGER.OPEN.ToString().Equals(eventEntry.EventTrigger))
        {
            // BREATH-Open
            if (MiningVillage.EVENT_SUB_TRIGGER.BREATH.ToString().Equals(eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
            {
                // When BREATH opens at its opening level, the ready marker is shown and started on
                // a 1 s looping spread.
                MineReadyActive = true;
                StartCoroutine(UnityUtils.CoroutineItweenSpreadLoop(mMineReady, 1f));
            }
        }
        if (MiningVillage.EVENT_TRIGGER.OPEN.ToString().Equals(eventEntry.EventTrigger))
        {
            // 鉱山-Open
            if (MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString().Equals(eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
            {
                // When the mine open completes, all readouts are redrawn from the current entry,
                // including the pick button and info visibility.
                DisplayCanvas();
            }
        }
    }

    /// <summary>
    /// ハイライト要求
    /// </summary>
    /// <param name="highlightType">ハイライトエリア</param>
    void EventBus_OnRequestEventForHighlight(MiningVillage.HIGHLIGHT_TYPE highlightType)
    {
        // Only a MINE highlight request turns the highlight on. Other types leave it as it is, and
        // it stays on until the pick click turns it off.
        if (highlightType == MiningVillage.HIGHLIGHT_TYPE.MINE)
        {
            HighlightImageActive = true;
        }
    }

    /// <summary>
    /// 鉱山の作業終了後、コールバック
    /// </summary>
    /// <param name="entry"></param>
    void OnResponseForPickWorkingOfMineCallBack(MineEntry entry)
    {
        // ボーナスゲージ
        DisplayBonusProgress(entry);
        // レベルの数値
        DisplayLevelProgress(entry);
        // クリックエフェクト
        StartCoroutine(UnityUtils.CoroutineItweenSpread(mMineClickBar, 0.05f));
    }

    /// <summary>
    /// 鉱山のボーナス終了後、コールバック
    /// </summary>
    /// <param name="entry"></param>
    void OnResponseForBonusWorkingOfMineCallBack(MineEntry entry)
    {
        // Only the gauge is redrawn here. The level text is left as it was.
        DisplayBonusProgress(entry);
    }
    /// <summary>
    /// 鉱山のレベルアップ終了後、コールバック
    /// </summary>
    /// <param name="entry"></param>
    void OnResponseForUpgradeWorkingOfMineCallBack(MineEntry entry)
    {
        // Only the level and percent text are redrawn here. The bonus gauge keeps its last fill.
        DisplayLevelProgress(entry);
    }

    /// <summary>
    /// Objectの操作を要求
    /// </summary>
    /// <param name="entry"></param>
    void ObjectBus_OnObjectFocusing(EventFocusEntry entry)
    {
        // Each focus event starts another 2 s tracking coroutine. Events that arrive close
        // together run overlapping windows, and each of them moves the panel.
        StartCoroutine(CoroutineUpdateCanvas());
    }
    #endregion
}
