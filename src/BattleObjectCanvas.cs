/*
 * Keeps a battle overlay pinned over a world point and keeps its chapter-stage label and
 * regeneration button in step with battle events. The overlay is projected from a point offset
 * from the parent object. This happens every 0.02 s for two seconds after Start and after each
 * focus event, and the overlay grows in from zero scale three seconds after Start. Battle events
 * refresh the label, which shows only while both ally and enemy generation are on. The
 * regeneration handler spends resources through the battle entry and resets both sides; game over
 * re-enables the button, and two story events hide it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Bubble;
using UIHome;
using Battle;
using MiningVillage;

public class BattleObjectCanvas : ObjectCanvas
{
    /// <summary>
    /// These references may be unset; the properties below check for null, so a missing one just
    /// skips the update.
    /// </summary>
    [SerializeField] GameObject mBattleInfo = default(GameObject);
    [SerializeField] Text mStageText = default(Text);
    [SerializeField] Text mStageFrontText = default(Text);

    BattleEntry mBattleEntry;
    /// <summary>
    /// Reads false when no info object is assigned, instead of throwing.
    /// </summary>
    public bool BattleInfoActive
    {
        get 
        {
            if(null != this.mBattleInfo)
                return this.mBattleInfo.activeSelf;
            return false;
        }
        set 
        {
            if(null != this.mBattleInfo)
                this.mBattleInfo.SetActive(value);
        }
    }

    /// <summary>
    /// Write-only; both text components receive the same string.
    /// </summary>
    public string StageTextString
    {
        set 
        {
            if(null != this.mStageText)
                this.mStageText.text = value;
            if(null != this.mStageFrontText)
                this.mStageFrontText.text = value;
        }
    }

    void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        // HIDE collapses the canvas to zero scale; every other panel value restores unit scale.
        if(HOME_PANEL_CONTROLLER.HIDE == showPanel)
        {
            CanvasBaseScale = Vector3.zero;
        }
        else
        {
            CanvasBaseScale = Vector3.one;
        }
    }

    void BattleBus_OnResponseActive()
    {
        UpdateBattleInfo();
    }

    void BattleBus_OnResponseRegeneration()
    {
        UpdateBattleInfo();
    }

    void BattleBus_OnResponseNextStage()
    {
        UpdateBattleInfo();
    }

    void BattleBus_OnResponseGrowup(UnitEntry unitEntry)
    {
        UpdateBattleInfo();
    }

    /// <summary>
    /// Game over is the only event here that makes the regeneration button available again.
    /// </summary>
    void BattleBus_OnResponseGameOver()
    {
        CollectBtnActive = true;
    }

    void ObjectBus_OnObjectFocusing(EventFocusEntry entry) 
    {
        StartCoroutine(CoroutineUpdateCanvas());
    }

    void EventBus_OnRequestEventDoneForStory(EventEntry eventEntry)
    {
        // Events with no sub-trigger are ignored before any trigger string is compared.
        if(null == eventEntry)
            return;
        if(StringUtils.isBlank(eventEntry.EventSubTrigger))
            return;

        // Both story levels hide the button; the early return means only one of the two checks can
        // apply.
        if(EVENT_TRIGGER.STORY.ToString().Equals(eventEntry.EventTrigger))
        {
            if(EVENT_SUB_TRIGGER_STORY.KIEL.ToString().Equals(eventEntry.EventSubTrigger) && ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_LOOKIE == eventEntry.EventLevel)
            {
                CollectBtnActive = false;
                return;
            }
        }

        if(EVENT_TRIGGER.STORY.ToString().Equals(eventEntry.EventTrigger))
        {
            if(EVENT_SUB_TRIGGER_STORY.KIEL.ToString().Equals(eventEntry.EventSubTrigger) && ConstantEventStoryCondition.STORY_HATCHLING_CONDITION_LEVEL_OF_MONOLOGUE_GROW_DRAGON == eventEntry.EventLevel)
            {
                CollectBtnActive = false;
            }
        }
    }

    // implements MonoBehaviour methods
    void Awake()
    {
        UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
        BattleBus.onResponseActive += BattleBus_OnResponseActive;
        BattleBus.onResponseRegeneration += BattleBus_OnResponseRegeneration;
        BattleBus.onResponseNextStage += BattleBus_OnResponseNextStage;
        BattleBus.onResponseGrowup += BattleBus_OnResponseGrowup;
        BattleBus.onResponseGameOver += BattleBus_OnResponseGameOver;
        ObjectBus.onObjectFocusing += ObjectBus_OnObjectFocusing;
        EventBus.onRequestEventDoneForStory += EventBus_OnRequestEventDoneForStory;
    }

    void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
        BattleBus.onResponseActive -= BattleBus_OnResponseActive;
        BattleBus.onResponseRegeneration -= BattleBus_OnResponseRegeneration;
        BattleBus.onResponseNextStage -= BattleBus_OnResponseNextStage;
        BattleBus.onResponseGrowup -= BattleBus_OnResponseGrowup;
        BattleBus.onResponseGameOver -= BattleBus_OnResponseGameOver;
        ObjectBus.onObjectFocusing -= ObjectBus_OnObjectFocusing;
        EventBus.onRequestEventDoneForStory -= EventBus_OnRequestEventDoneForStory;
    }

    void Start()
    {
        // UpdateBattleInfo dereferences mBattleEntry without a null check, so it needs this
        // assignment first.
        this.mBattleEntry = PlayerManager.Instance.BattleEntry;

        // The parent object is the world anchor that UpdateCanvasVec projects onto the screen.
        this.mBase = this.gameObject.transform.parent.gameObject;

        CollectBtnActive = false;
        StartCoroutine(UnityUtils.CoroutineItweenRotationLoop(CollectBtnProgressGameObject, 1.0f));
        UpdateBattleInfo();

        StartCoroutine(CoroutineScaleCanvasBase());
        StartCoroutine(CoroutineUpdateCanvas());
    }

    // implements Class methods
    IEnumerator CoroutineScaleCanvasBase()
    {
        // The overlay stays at zero scale for 3 s, then spreads to full scale over 1 s.
        CanvasBaseScale = UnityUtils.ZERO_SCALE;
        yield return new WaitForSeconds(3);
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.mCanvasBase, UnityUtils.ZERO_SCALE, UnityUtils.ONE_SCALE, 1.0f));
    }

    IEnumerator CoroutineUpdateCanvas()
    {
        // It re-projects up to about 100 times in 2 s, so the overlay tracks the camera while the
        // camera glides toward a new focus.
        yield return new WaitForSeconds(0.05f);
        float startTime = Time.time;
        while (startTime + 2.0f > Time.time)
        {
            yield return new WaitForSeconds(0.02f);
            UpdateCanvasVec();
        }
    }

    void UpdateCanvasVec()
    {
        Vector3 vecScreenPoint = Camera.main.WorldToScreenPoint(this.mBase.transform.position + ConstantObjectCanvas.CANVAS_BASE_POSITION_OF_BATTLE);
        // A point behind the camera has a negative z, so the whole vector is negated before it is
        // converted.
        if (vecScreenPoint.z < 0)
        {
            vecScreenPoint *= -1;
        }
      	Vector2 vecLocalPoint = Vector2.zero;
    	// Converts the screen point into the canvas RectTransform's local space, passing no
    	// camera, and moves the overlay there.
    	RectTransformUtility.ScreenPointToLocalPointInRectangle(this.mCanvas.GetComponent<RectTransform>(), vecScreenPoint, null, out vecLocalPoint);
        this.mCanvasBase.transform.localPosition = vecLocalPoint;        
    }

    void UpdateBattleInfo()
    {
        // For example, chapter 2 and stage 5 show "2-5", and the info panel pulses each time it is
        // refreshed.
        if(this.mBattleEntry.GenerateAlly && this.mBattleEntry.GenerateEnemy)
        {
            string stageString = this.mBattleEntry.Chapter + "-" + this.mBattleEntry.Stage;
            BattleInfoActive = true;
            StageTextString = stageString;
            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.mBattleInfo, 0.05f));
        }
        else 
        {
            BattleInfoActive = false;
        }
    }

    public void OnClickRegenerationBtn()
    {
        if(null == this.mBattleEntry)
            return;

        // When resources are short, it shows the cheese-shortage notice, pulses the button and
        // leaves the battle state untouched.
        if(false == this.mBattleEntry.apiCheckRegenerateAllyBattle())
        {
            string message = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE);
            BubbleBus.OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, message);

            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.mCollectBtn, 0.05f));
            return;
        }

        // Both sides are disabled before allies are regenerated and enemies are force-reloaded.
        // The broadcast then refreshes the label through BattleBus_OnResponseRegeneration, and the
        // button stays hidden until the next game over.
        BattleBus.OnDisableUnit(UNIT_IDENTIFY_TYPE.ALLY);
        BattleBus.OnDisableUnit(UNIT_IDENTIFY_TYPE.ENEMY);
        this.mBattleEntry.apiRegenerateAllyBattle();
        this.mBattleEntry.apiReloadEnemyBattleForce();
        BattleBus.OnResponseRegeneration();
        CollectBtnActive = false;
    }

}
