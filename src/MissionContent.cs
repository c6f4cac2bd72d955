/*
 * Shows one mission slot. ContentType selects the mission, and GetEntry looks it up in the
 * player's mission list. DisplayContent loads the mission icon, builds its two-part text and shows
 * the slot only while the mission is active; a null mission hides it. Start runs a color tween
 * that tints the button through UpdateHighlightColor. The click handler opens the panel that
 * matches the mission type and focuses the camera target for that type.
 */
using UnityEngine;
using UnityEngine.UI;
using MiningVillage;
using UIHome;

public class MissionContent : MonoBehaviour
{
    #region attribute of UI
    [SerializeField]
    private GameObject mMissionBase;
    [SerializeField]
    private Text mMissionBackText;
    [SerializeField]
    private Text mMissionFrontText;
    [SerializeField]
    private Image mMissionBtnImage;
    [SerializeField]
    private Image mMissionBtnIconImage;
    #endregion

    #region attribute of private
    /// <summary>
    /// Decides both which mission GetEntry fetches and which panel OnClickMission opens.
    /// </summary>
    private MISSION_TYPE mContentType;
    #endregion

    #region computed property
    /// <summary>
    /// Reports false when no base object is assigned, in the same way the setter does nothing then.
    /// </summary>
    public bool MissionBaseActive
    {
        get
        {
            if (null != this.mMissionBase)
            {
                return this.mMissionBase.activeSelf;
            }
            return false;
        }
        set
        {
            if (null != this.mMissionBase)
            {
                this.mMissionBase.SetActive(value);
            }
        }
    }
    public string MissionText
    {
        set
        {
            if (null != this.mMissionBackText)
            {
                this.mMissionBackText.text = value;
            }
            if (null != this.mMissionFrontText)
            {
                this.mMissionFrontText.text = value;
            }
        }
    }

    public Color MissionBtnImageColor
    {
        set
        {
            if (null != this.mMissionBtnImage)
            {
                this.mMissionBtnImage.color = value;
            }
        }
    }

    public Sprite MissionBtnIconImageSprite
    {
        set
        {
            if (null != this.mMissionBtnIconImage)
            {
                this.mMissionBtnIconImage.sprite = value;
            }
        }
    }

    public MISSION_TYPE ContentType
    {
        get
        {
            return this.mContentType;
        }
        set
        {
            this.mContentType = value;
        }
    }
    #endregion

    #region implement method of monobehaviour
    private void Start()
    {
        // The tween calls UpdateHighlightColor by this string name, so the method must keep that
        // name.
        StartCoroutine(UnityUtils.CoroutainItweenColor(this.gameObject, ConstantHighlight.MISSION_HIGHLIGHT_FROM_COLOR, ConstantHighlight.MISSION_HIGHLIGHT_TO_COLOR, "UpdateHighlightColor", ConstantHighlight.MISSION_HIGHLIGHT_DURING));
    }

    private void UpdateHighlightColor(Color newColor)
    {
        MissionBtnImageColor = newColor;
    }
    #endregion

    #region implement method of public
    public MissionEntry GetEntry()
    {
        MissionEntry missionEntry = PlayerManager.Instance.ListMissionEntry.apiFindMission(this.ContentType);

        return missionEntry;
    }

    /// <summary>
    /// A null mission hides the whole slot rather than logging; otherwise icon, text and visibility
    /// are updated in that order.
    /// </summary>
    public void DisplayContent(MissionEntry entry)
    {
        if (null == entry)
        {
            MissionBaseActive = false;
            return;
        }

        makeMissionIcon(entry);
        MissionText = makeMissionText(entry);

        DicisionMission(entry);
    }
    #endregion

    #region implement method of private
    /// <summary>
    /// MissionProfile is used as the full Resources path. A blank profile leaves the previous
    /// sprite in place.
    /// </summary>
    private void makeMissionIcon(MissionEntry missionEntry)
    {
        string profile = missionEntry.MissionProfile;
        if (StringUtils.isNotBlank(profile))
        {
            MissionBtnIconImageSprite = Resources.Load<Sprite>(profile);
        }
    }

    /// <summary>
    /// Example: name "Dig", ConditionDesc "Level ", ConditionHave 3 and ConditionNeed 5 give "Dig"
    /// on the first line and "Level 3/5" on the second. With ConditionView false, only the name and
    /// the newline remain.
    /// </summary>
    private string makeMissionText(MissionEntry missionEntry)
    {
        string missionStr = missionEntry.MissionName + "\n";

        if (missionEntry.ConditionView)
        {
            missionStr = missionStr + missionEntry.ConditionDesc + missionEntry.ConditionHave + "/" + missionEntry.ConditionNeed;
        }

        return missionStr;
    }

    /// <summary>
    /// The slot's visibility follows the mission's Active flag on every redraw.
    /// </summary>
    private void DicisionMission(MissionEntry missionEntry)
    {
        MissionBaseActive = missionEntry.Active;
    }
    #endregion

    #region event handler
    /// <summary>
    /// Each handled type shows its home panel, focuses index 0 of the matching focus type and plays
    /// the show sound. Any other mission type does nothing.
    /// </summary>
    public void OnClickMission()
    {
        switch(this.ContentType)
        {
            case MISSION_TYPE.MINE:
                // media sound
                UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MINE);
                ObjectManager.Instance.FocusingEntry(FOCUS_TYPE.MINE, 0);
                SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
                break;
            case MISSION_TYPE.UNIT:
                // media sound
                UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.UNIT);
                ObjectManager.Instance.FocusingEntry(FOCUS_TYPE.UNIT, 0);
                SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
                break;
            case MISSION_TYPE.WORKER:
                // media sound
                UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MAN_POWER);
                ObjectManager.Instance.FocusingEntry(FOCUS_TYPE.MAN_POWER, 0);
                SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
                break;
            case MISSION_TYPE.SUB_MARKET:
                // media sound
                UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MARKET);
                ObjectManager.Instance.FocusingEntry(FOCUS_TYPE.MARKET, 0);
                SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
                break;
        }
    }
    #endregion
}
