/*
 * Drives one sub-market panel. DisplayContent takes a SubMarketEntry and looks up its worker. It
 * fills the icon, name, level, rent info, description, upgrade cost and collection counter. It
 * then shows or hides the description, collect, upgrade and active sections based on whether the
 * entry is opened and whether it can be opened now. ContentType is assigned from outside and is
 * the key every bus callback and button uses to match or re-fetch its entry from the player's
 * MarketEntry. Listeners are attached in Awake and removed in OnDestroy. The collect and upgrade
 * handlers use the MarketEntry cached in Start, so they rely on Start having run.
 */
using UnityEngine;
using UnityEngine.UI;
using MiningVillage;
using Bubble;
using Market;
using UIHome;

public class MarketContent : MonoBehaviour
{
    #region UI attribute about base of sub-market
    [SerializeField]
    private Text uiNameText;
    [SerializeField]
    private Text uiNameBackText;
    [SerializeField]
    private GameObject uiIconBase;
    [SerializeField]
    private Image uiIconImage;
    [SerializeField]
    private Image uiIconEdgeImage;
    [SerializeField]
    private Text uiDescText;
    #endregion

    #region UI attribute about upgrade for sub-market
    [SerializeField]
    private GameObject uiUpgradeBase;
    [SerializeField]
    private Text uiLevelText;
    [SerializeField]
    private Text uiInfoText;
    [SerializeField]
    private GameObject uiUpgradeBtn;
    [SerializeField]
    private Text uiUpgradeBtnText;
    #endregion

    #region UI attribute about Collect-Revenue for sub-market
    [SerializeField]
    private GameObject uiTaxFeeBase;
    [SerializeField]
    private GameObject taxFeeAmountBtn;
    [SerializeField]
    private Image taxFeeAmount;
    [SerializeField]
    private Text taxFeeAmountRate;
    #endregion

    #region UI attribute about Active for sub-markt
    [SerializeField]
    private GameObject uiActiveBtn;
    [SerializeField]
    private Text uiActiveText;
    #endregion

    #region Cache instance
    /// <summary>
    /// Matched against SubMarketEntry.Type in the bus callbacks. While it is blank, the tax-fee
    /// callback ignores every event.
    /// </summary>
    private string mContentType;
    /// <summary>
    /// Both caches stay null until Start runs; only the collect and upgrade handlers read
    /// mMarketEntry.
    /// </summary>
    private PlayerManager mPlayerManager;
    private MarketEntry mMarketEntry;
    #endregion

    #region ui event for base of sub-market
    /// <summary>
    /// Writes the same string to both name labels and skips any label left unassigned in the
    /// inspector.
    /// </summary>
    public string NameTextStr
    {
        set
        {
            if (null != this.uiNameText)
            {
                this.uiNameText.text = value;
            }
            if (null != this.uiNameBackText )
            {
                this.uiNameBackText.text = value;
            }
        }
    }
    #endregion

    #region computed property
    public string ContentType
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

    #region implement Monobehaviour
    /// <summary>
    /// Subscribing in Awake means events raised before the first frame already reach this panel.
    /// The matching removals in OnDestroy stop the class-level bus delegates from calling a
    /// destroyed component.
    /// </summary>
    private void Awake()
    {
        // add event listener
        MiningVillage.EventBus.onRequestEventDoneForOpenSubMarketDelegate += this.OnRequestEventDoneForOpenSubMarketCallBack;
		Market.MarketBus.onResponseForUpdateResultOfSubMarket += this.MarketBus_OnResponseForUpdateResultOfSubMarket;
		Market.MarketBus.refreshDisplayContent += this.RefreshDisplayContentCallBack;
		Market.MarketBus.onResponseForIncreageTaxFeeOfSubMarket += this.OnResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    private void OnDestroy()
    {
        // remove event listener
        MiningVillage.EventBus.onRequestEventDoneForOpenSubMarketDelegate -= this.OnRequestEventDoneForOpenSubMarketCallBack;
		Market.MarketBus.onResponseForUpdateResultOfSubMarket -= this.MarketBus_OnResponseForUpdateResultOfSubMarket;
		Market.MarketBus.refreshDisplayContent -= this.RefreshDisplayContentCallBack;
		Market.MarketBus.onResponseForIncreageTaxFeeOfSubMarket -= this.OnResponseForIncreageTaxFeeOfSubMarketCallBack;
    }

    // Start is called before the first frame update
    void Start()
    {
        this.mPlayerManager = PlayerManager.Instance;
        this.mMarketEntry = this.mPlayerManager.MarketEntry;
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiIconImage.gameObject));
        // The collection bar stays empty until the first DisplayContent computes a real fill.
        this.taxFeeAmount.fillAmount = 0.0f;
    }
    #endregion

    #region implement method of public
    /// <summary>
    /// A null entry or a worker that cannot be found is logged, and the method returns before
    /// anything is touched, so the panel keeps whatever it showed last. Text is built first, then
    /// the Decision steps toggle which sections are visible.
    /// </summary>
    public void DisplayContent(SubMarketEntry entry)
    {
        if (null == entry)
        {
            AppLogger.getDefault().error("SubMarketContent DisplayContent null entry");
            return;
        }

        // The worker is needed by both MakeInfoStr and MakeDescStr, which is why a missing worker
        // aborts the whole redraw.
        WorkerEntry workerEntry = PlayerManager.Instance.apiFindWorkerByType(entry.workerType);
        if (null == workerEntry)
        {
            AppLogger.getDefault().error("SubMarketContent DisplayContent null worker entry");
            return;
        }

        // iconbase
        MakeIconImage(entry);

        // collect-base
        MakeCollectBtnStr(entry);

        // icon-base
        NameTextStr = MakeNameStr(entry);
        this.uiNameBackText.text = this.uiNameText.text;

        // upgrade-base
        this.uiLevelText.text = MakeLevelStr(entry);
        this.uiInfoText.text = MakeInfoStr(entry, workerEntry);
        this.uiDescText.text = MakeDescStr(entry, workerEntry);
        this.uiUpgradeBtnText.text = MakeUpgradeBtnStr(entry);

        // active-base
        this.uiActiveText.text = MakeActiveBtnStr(entry);

        // 판단 Desc
        DecisionDesc(entry);

        // 판단 Collect
        DecisionCollect(entry);

        // 판단 Upgrade
        DecisionUpgrade(entry);

        // 판단 Active
        DecisionActive(entry);
    }
    #endregion

    #region implement method of private
    /// <summary>
    /// The sprite is loaded only while the image has none, so the first entry's Profile sets the
    /// icon and later calls never replace it.
    /// </summary>
    private void MakeIconImage(SubMarketEntry entry)
    {
        if (null == this.uiIconImage.sprite)
        {
            // The Resources path is the sub-market profile folder constant followed by
            // entry.Profile. If no asset is found, Resources.Load returns null, so the next call
            // tries again.
            string identifier = ConstantProfile.IMG_PROFILE_SUBMARKET_PATH + entry.Profile;
            AppLogger.getDefault().info("MarketContent MakeIconImage >> resource : " + identifier);
            this.uiIconImage.sprite = Resources.Load<Sprite>(identifier);
        }

        // The edge frame is shown only for opened sub-markets.
        if (null != this.uiIconEdgeImage)
        {
            if (entry.HasOpend)
            {
                this.uiIconEdgeImage.enabled = true;
            }
            else
            {
                this.uiIconEdgeImage.enabled = false;
            }
        }
    }

    #region content
    private string MakeNameStr(SubMarketEntry entry)
    {
        string str = LanguageManager.getDefault().GetTextForBuild(entry.Name);

        return str;
    }

    /// <summary>
    /// For an opened entry, the level label and the number are joined without a space, so level 3
    /// becomes the label immediately followed by "3". An unopened entry gets an empty string.
    /// </summary>
    private string MakeLevelStr(SubMarketEntry entry)
    {
        string str = string.Empty;
        if (entry.HasOpend)
        {
            str = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL);
            str = str + entry.Level.ToString();
        }
        else
        {
            str = string.Empty;
        }

        return str;
    }

    /// <summary>
    /// Only opened entries get info text. The first line is the worker name followed by the rent
    /// phrase. The second line is taxFeeAmountInc, formatted with "N2" and wrapped in parentheses.
    /// </summary>
    private string MakeInfoStr(SubMarketEntry entry, WorkerEntry workerEntry)
    {
        string str = string.Empty;
        if (!entry.HasOpend)
        {
            return str;
        }

        str = LanguageManager.getDefault().GetTextForWorker(workerEntry.Name) + " "
              + LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MARKET_PAY_THE_RENT) + "\n"
              + "(" + GameUtils.transResourceToString(entry.taxFeeAmountInc, "N2") + ")";

        return str;
    }

    /// <summary>
    /// The description is built only for an unopened entry whose worker is already opened. It names
    /// the worker and the worker level WORKER_LEVEL_FOR_OPEN_SUBMARKET needed to open it. In every
    /// other case it is empty.
    /// </summary>
    private string MakeDescStr(SubMarketEntry entry, WorkerEntry workerEntry)
    {
        string str = string.Empty;
        if (entry.HasOpend)
        {
            return str;
        }

        if (null == workerEntry)
        {
            return str;
        }

        if (workerEntry.HasOpend)
        {
            str = LanguageManager.getDefault().GetTextForWorker(workerEntry.Name) + " "
              + LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_WORKER_PREVIOUS_NOT_ENOUGH_LEVEL_DESCRIPTION) + "\n"
              + "(" + LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_LEVEL) + ConstantWorker.WORKER_LEVEL_FOR_OPEN_SUBMARKET.ToString() + ")";
        }
        
        return str;
    }

    #endregion

    #region collect box
    /// <summary>
    /// Example: with TaxFeeCurrentCount 3 and TaxFeeLimitedCount 10, the label reads "3/10" and the
    /// bar fill is 0.3. An unopened entry shows "0/" plus the limit and an empty bar.
    /// </summary>
    private void MakeCollectBtnStr(SubMarketEntry entry)
    {
        if (entry.HasOpend)
        {
            string collectCountStr = entry.TaxFeeCurrentCount.ToString();
            string collectCountMaxStr = entry.TaxFeeLimitedCount.ToString();
            this.taxFeeAmountRate.text = collectCountStr + "/" + collectCountMaxStr;
            // A limit of zero or below gives a fill of 0 rather than dividing by it.
            this.taxFeeAmount.fillAmount = entry.TaxFeeLimitedCount > 0 ? (float)entry.TaxFeeCurrentCount / entry.TaxFeeLimitedCount : 0.0f;
        }
        else
        {
            string collectCountMaxStr = entry.TaxFeeLimitedCount.ToString();
            this.taxFeeAmountRate.text = 0 + "/" + collectCountMaxStr;
            this.taxFeeAmount.fillAmount = 0.0f;
        }
    }
    #endregion

    #region upgrade box
    /// <summary>
    /// The button shows only the upgrade cost, costNeed, formatted with "N2".
    /// </summary>
    private string MakeUpgradeBtnStr(SubMarketEntry entry)
    {
        string str = GameUtils.transResourceToString(entry.costNeed, "N2");

        return str;
    }
    #endregion

    #region active box
    private string MakeActiveBtnStr(SubMarketEntry entry)
    {
        string active = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_ACTIVE);

        return active;
    }
    #endregion

    #region decision
    /// <summary>
    /// The description is visible only when the entry is unopened and
    /// apiCheckPossibleOpenOfSubMarket says it cannot be opened yet.
    /// </summary>
    private void DecisionDesc(SubMarketEntry entry)
    {
        if (entry.HasOpend)
        {
            this.uiDescText.gameObject.SetActive(false);
        }
        else if (PlayerManager.Instance.apiCheckPossibleOpenOfSubMarket(entry))
        {
            this.uiDescText.gameObject.SetActive(false);
        }
        else
        {
            this.uiDescText.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The collection box is shown only for opened entries.
    /// </summary>
    private void DecisionCollect(SubMarketEntry entry)
    {
        if (entry.HasOpend)
        {
            this.uiTaxFeeBase.SetActive(true);
        }
        else
        {
            this.uiTaxFeeBase.SetActive(false);
        }
    }

    /// <summary>
    /// The upgrade box is shown only for opened entries.
    /// </summary>
    private void DecisionUpgrade(SubMarketEntry entry)
    {
        if (entry.HasOpend)
        {
            this.uiUpgradeBase.SetActive(true);
        }
        else
        {
            this.uiUpgradeBase.SetActive(false);
        }
    }

    /// <summary>
    /// The result depends only on apiCheckPossibleOpenOfSubMarket, not on HasOpend. When opening is
    /// possible, the button appears with a looping pulse of period 1.0. Otherwise it is hidden and
    /// its tween is stopped.
    /// </summary>
    private void DecisionActive(SubMarketEntry entry)
    {
        if (PlayerManager.Instance.apiCheckPossibleOpenOfSubMarket(entry))
        {
            this.uiActiveBtn.SetActive(true);
            StartCoroutine(UnityUtils.CoroutineItweenSpreadLoop(this.uiActiveBtn, 1.0f));
        }
        else
        {
            this.uiActiveBtn.SetActive(false);
            UnityUtils.ItweenStop(this.uiActiveBtn);
        }
    }
    #endregion
    #endregion

    #region event method of ui about button
    /// <summary>
    /// The button pulses first in every case. A result above zero from
    /// apiGetTaxFeeAmountByMarketType redraws the panel from a freshly fetched entry and plays the
    /// collect sound. Zero or less plays only the fail sound, with no redraw.
    /// </summary>
    public void OnCollectBtn()
    {
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.taxFeeAmountBtn.gameObject));

        float collectAmount = mMarketEntry.apiGetTaxFeeAmountByMarketType(this.ContentType);

        if (0.0f < collectAmount)
        {
            DisplayContent(mMarketEntry.apiFindSubMarketByType(this.ContentType));
            SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MARKET_COLLECT);
        }
        else
        {
            SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);
        }
    }

    /// <summary>
    /// When apiEnableUpgradeMarketByType refuses, the handler plays the fail sound, raises the MINE
    /// highlight event and returns without redrawing.
    /// </summary>
    public void OnUpgradeBtn()
    {
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiUpgradeBtn.gameObject));

        if (!this.mMarketEntry.apiEnableUpgradeMarketByType(this.ContentType))
        {
            SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);

            MiningVillage.EventBus.OnRequestEventForHighlight(HIGHLIGHT_TYPE.MINE);
            return;
        }

        // The panel is redrawn from the entry that apiUpgradeSubMarketByType returns, and then the
        // icon base pulses.
        DisplayContent(mMarketEntry.apiUpgradeSubMarketByType(this.ContentType));
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiIconBase));

        SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MARKET_UPGRADE);
    }

    /// <summary>
    /// Three steps run in order. It toggles the sub-market through apiChangeEnableSubMarketByType,
    /// raises the open-sub-market event with the MARKET trigger name and ContentType, then asks the
    /// mission bus to update SUB_MARKET missions. It does not redraw the panel itself.
    /// </summary>
    public void OnClickActive()
    {
        PlayerManager.Instance.MarketEntry.apiChangeEnableSubMarketByType(this.ContentType);

        // mission
        MiningVillage.EventBus.OnRequestEventForOpenSubMarketDelegate(EVENT_TRIGGER.MARKET.ToString(), this.ContentType);

        // mission to observer
        MiningVillage.MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.SUB_MARKET);
    }
    #endregion

    #region event method of class
    /// <summary>
    /// Events for other sub-market types are ignored. For a match, the entry is fetched again from
    /// MarketEntry instead of using the one passed in.
    /// </summary>
    private void OnRequestEventDoneForOpenSubMarketCallBack(SubMarketEntry subMarketEntry)
    {
        if (null == subMarketEntry)
        {
            return;
        }

        if (string.Equals(this.ContentType, subMarketEntry.Type))
        {
            SubMarketEntry entry = PlayerManager.Instance.MarketEntry.apiFindSubMarketByType(this.ContentType);
            DisplayContent(entry);
        }
    }

    /// <summary>
    /// Applies the same type filter and re-fetch as the open-sub-market callback, but for update
    /// results.
    /// </summary>
    private void MarketBus_OnResponseForUpdateResultOfSubMarket(SubMarketEntry subMarketEntry)
    {
        if (null == subMarketEntry)
        {
            return;
        }

        if (string.Equals(this.ContentType, subMarketEntry.Type))
        {
            SubMarketEntry entry = PlayerManager.Instance.MarketEntry.apiFindSubMarketByType(this.ContentType);
            DisplayContent(entry);
        }
    }

    /// <summary>
    /// Every refresh redraws the panel with no type filter. If no sub-market matches ContentType,
    /// DisplayContent receives null and logs an error.
    /// </summary>
    private void RefreshDisplayContentCallBack()
    {
        DisplayContent(PlayerManager.Instance.MarketEntry.apiFindSubMarketByType(this.ContentType));
    }

    /// <summary>
    /// Unlike the other callbacks, a matching event displays the passed entry directly rather than
    /// re-fetching it.
    /// </summary>
    private void OnResponseForIncreageTaxFeeOfSubMarketCallBack(bool hasFull, SubMarketEntry subMarketEntry)
    {
        if (StringUtils.isBlank(this.ContentType))
        {
            return;
        }

        if (!string.Equals(this.ContentType, subMarketEntry.Type))
        {
            return;
        }

        DisplayContent(subMarketEntry);
    }
    #endregion
}
