/*
 * Shows the mine panel. DisplayContent fills the name, mining level, pick amount, description,
 * upgrade cost and level progress, then decides whether the upgrade button should be highlighted.
 * Redraws come from two sources. The mine bus supplies a fresh MineEntry or asks for a refresh,
 * and the refresh re-fetches the entry from PlayerManager. Start runs a color tween that feeds
 * UpdateHighlightColor by name, tinting the highlight image while DisplayContent decides whether
 * it is visible. The upgrade handler either redraws from the upgraded entry or raises the MINE
 * highlight event.
 */
using Mine;
using UnityEngine;
using UnityEngine.UI;

public class MineContent : MonoBehaviour
{
    #region UI attribute
    [SerializeField]
    private Text mNameText;
    [SerializeField]
    private Text mNameBackText;
    [SerializeField]
    private Text mLevelTitleText;
    [SerializeField]
    private Text mLevelValueText;
    [SerializeField]
    private Text mExperienceValueText;
    [SerializeField]
    private Text mCountTitleText;
    [SerializeField]
    private Text mCountValueText;
    [SerializeField]
    private Text mDescText;
    [SerializeField]
    private GameObject mUpgradeBtn;
    [SerializeField]
    private Image mUpgradeBtnHighlightImage;
    [SerializeField]
    private Text mUpgradeBtnText;
    #endregion

    #region computed property
    public string NameTextStr
    {
        set
        {
            if (null != this.mNameText)
            {
                this.mNameText.text = value;
            }
            if (null != this.mNameBackText)
            {
                this.mNameBackText.text = value;
            }
        }
    }

    public bool UpgradeBtnHighlightImageActive
    {
        set
        {
            if (null != this.mUpgradeBtnHighlightImage)
            {
                this.mUpgradeBtnHighlightImage.gameObject.SetActive(value);
            }
        }
    }

    public Color UpgradeBtnHighlightImageColor
    {
        set
        {
            if (null != this.mUpgradeBtnHighlightImage)
            {
                this.mUpgradeBtnHighlightImage.color = value;
            }
        }
    }
    #endregion

    #region event method of class
    /// <summary>
    /// Displays the entry carried by the event as-is; a null entry is only logged by
    /// DisplayContent.
    /// </summary>
    private void onResponseForPickWorkingOfMineCallBack(MineEntry entry)
    {
        DisplayContent(entry);
    }

    private void RefreshDisplayOfMineCallBack()
    {
        DisplayContent(PlayerManager.Instance.findMineEntry());
    }
    #endregion

    #region implement method of monobehaviour
    private void Awake()
    {
        // add event listner
        MineBus.onResponseForPickWorkingOfMine += this.onResponseForPickWorkingOfMineCallBack;
        MineBus.refreshDisplayOfMine += this.RefreshDisplayOfMineCallBack;
    }

    private void OnDestroy()
    {
        // remove event listner
        MineBus.onResponseForPickWorkingOfMine -= this.onResponseForPickWorkingOfMineCallBack;
        MineBus.refreshDisplayOfMine -= this.RefreshDisplayOfMineCallBack;
    }

    // Start is called at the first frame
    void Start()
    {
        // UpdateHighlightColor is referenced only through this string, so the method must keep
        // that exact name for the tween to reach it.
        StartCoroutine(UnityUtils.CoroutainItweenColor(this.gameObject, MiningVillage.ConstantHighlight.CONTENT_HIGHLIGHT_FROM_COLOR, MiningVillage.ConstantHighlight.CONTENT_HIGHLIGHT_TO_COLOR, "UpdateHighlightColor", MiningVillage.ConstantHighlight.CONTENT_HIGHLIGHT_DURING));

        // The highlight stays hidden until DisplayContent finds an event to unlock at the next
        // level.
        this.UpgradeBtnHighlightImageActive = false;
    }

    private void UpdateHighlightColor(Color newColor)
    {
        this.UpgradeBtnHighlightImageColor = newColor;
    }
    #endregion

    #region implement method of public
    /// <summary>
    /// A null entry is written to the Unity console and the panel is left unchanged. The level text
    /// and highlight are set last, in ApplyLevelProgress and DecisionUnitHighlight.
    /// </summary>
    public void DisplayContent(MineEntry entry)
    {
        if (null == entry)
        {
            Debug.Log("MineContent DisplayContent null entry");
            return;
        }

        // display name
        NameTextStr = MakeNameStr(entry);

        // display level
        this.mLevelTitleText.text = MakeLevelTitleStr(entry);

        // display clickCount
        this.mCountTitleText.text = MakeCountTitleStr(entry);
        this.mCountValueText.text = MakeCountValueStr(entry);

        // display desc
        this.mDescText.text = MakeDescStr(entry);

        // display upgrade
        this.mUpgradeBtnText.text = MakeUpgradeBtnStr(entry);

        ApplyLevelProgress(entry);

        DecisionUnitHighlight(entry);
    }
    #endregion

    #region implement method of private
    private string MakeNameStr(MineEntry entry)
    {
        string str = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MINE);

        return str;
    }

    private string MakeLevelTitleStr(MineEntry entry)
    {
        // Uses PickLevel, separated from the localized title by a space.
        string str = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MINE_MINING_LEVEL) + " " + entry.PickLevel.ToString();

        return str;
    }

    private string MakeCountTitleStr(MineEntry entry)
    {
        string str = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MINE_CLICK);

        return str;
    }

    private string MakeCountValueStr(MineEntry entry)
    {
        string str = GameUtils.transResourceToString(entry.PickAmount, "N2");

        return str;
    }

    private string MakeDescStr(MineEntry entry)
    {
        string str = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MINE_DESCRIPTION);

        return str;
    }

    private string MakeUpgradeBtnStr(MineEntry entry)
    {
        string str = string.Empty;
        str = GameUtils.transResourceToString(entry.PickCost, "N2");

        return str;
    }

    /// <summary>
    /// The percentage is computed by MathUtils.Percentage from Exp and ExpNeed. Level is shown with
    /// an "M" suffix. Each label is skipped when unassigned.
    /// </summary>
    private void ApplyLevelProgress(MineEntry entry)
    {
        int percentage = MathUtils.Percentage(entry.Exp, entry.ExpNeed);

        if (null != this.mLevelValueText)
        {
            this.mLevelValueText.text = entry.Level.ToString() + "M";
        }

        if (null != this.mExperienceValueText)
        {
            this.mExperienceValueText.text = percentage.ToString() + "%";
        }
    }
    
    /// <summary>
    /// Looks up, by the MINE sub-trigger and the entry's pickLevel, an event that opens at the next
    /// level. The highlight is shown only when such an event exists and the mine is active.
    /// </summary>
    private void DecisionUnitHighlight(MineEntry entry)
    {
        ListEventEntry listEventEntry = PlayerManager.Instance.ListEventEntry;

        // 레벨 달성 하여 이벤트 Highlight 해야하는지 판단
        EventEntry findEventOpenEntry = listEventEntry.findEventOpenEntryByOpenningSubTriggerAtNextLevel(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), entry.pickLevel);

        // 활성화 상태이고, 다음 레벨의 해금 요소가 있을 경우 true
        bool enable = entry.Active;
        if (enable && null != findEventOpenEntry)
        {
            this.UpgradeBtnHighlightImageActive = true;
        }
        else
        {
            this.UpgradeBtnHighlightImageActive = false;
        }
    }
    #endregion

    #region event method of button
    /// <summary>
    /// The upgrade button pulses at the end whether or not the upgrade happened.
    /// </summary>
    public void OnClickUpgrade()
    {
        MineEntry entry = PlayerManager.Instance.findMineEntry();
        if (null == entry)
        {
            AppLogger.getDefault().error("MineConent OnClickUpgrade null mine entry");
            return;
        }

        if (entry.apiEnableUpgradePick())
        {
            // The panel is redrawn from the entry returned by apiUpgradePick, not from the one
            // fetched above.
            DisplayContent(entry.apiUpgradePick());
            MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_BUTTON);
        }
        else
        {
            // 이벤트를 활성화 시킬 대상을 동작시키면 하이라이트 됨
            MiningVillage.EventBus.OnRequestEventForHighlight(MiningVillage.HIGHLIGHT_TYPE.MINE);

            MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
        }
        
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.mUpgradeBtn));
    }
    #endregion
}
