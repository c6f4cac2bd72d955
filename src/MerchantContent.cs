/*
 * Runs the merchant panel and its buy, rewarded-video and diamond buttons. DisplayContent checks
 * only that the entry is non-null and then writes fixed localized text. In Awake the panel listens
 * for merchant refreshes, which redisplay PlayerManager's MerchantEntry. It also listens for
 * advertise callbacks, which grant the video reward when the state string matches the closed
 * state.
 */
using UnityEngine;
using UnityEngine.UI;
using Merchant;
using Advertise;

public class MerchantContent : MonoBehaviour
{
    #region UI atrribute
    [SerializeField]
    private Text uiNameText;
    [SerializeField]
    private Text uiNameBackText;
    [SerializeField]
    private GameObject uiImage;
    [SerializeField]
    private Text uiDescText;
    [SerializeField]
    private Text uiBuyTitleText;
    [SerializeField]
    private GameObject uiBuyBtn;
    #endregion

    #region computed property
    public string NameTextStr
    {
        set
        {
            if (null != this.uiNameText)
            {
                this.uiNameText.text = value;
            }
            if (null != this.uiNameBackText)
            {
                this.uiNameBackText.text = value;
            }
        }
    }
    #endregion

    #region event method of class
    private void RefreshDisplayContentCallBack()
    {
        DisplayContent(PlayerManager.Instance.MerchantEntry);
    }

    /// <summary>
    /// The state arrives as a string and is compared with the enum member's name. Any other state
    /// is only logged.
    /// </summary>
    private void OnAdvertiseRewardedVideoCallback(string state)
    {
        AppLogger.getDefault().info("OnAdvertiseRewardedVideoCallback state: " + state);
        if (ADVERTISE_REWARD_STATE.VIDEO_AD_CLOSED.ToString() == state)
        {
            // 광고를 완료하면 보상 리워드 획득
            PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
            playerEntry.apiIncreagePlayerRewardItemAfterClosedVideo();
        }
    }
    #endregion

    #region implement method of monobehaviour
    private void Awake()
    {
        // add event listner
        Merchant.MerchantBus.refreshDisplayContent += this.RefreshDisplayContentCallBack;

        Advertise.AdvertiseBus.onAdvertiseRewardedVideo += this.OnAdvertiseRewardedVideoCallback;
    }

    private void OnDestroy()
    {
        // remove event listner
        Merchant.MerchantBus.refreshDisplayContent -= this.RefreshDisplayContentCallBack;

        Advertise.AdvertiseBus.onAdvertiseRewardedVideo -= this.OnAdvertiseRewardedVideoCallback;
    }
    #endregion

    #region implement method of public
    /// <summary>
    /// The entry's own data is not read. Every value shown comes from fixed language keys.
    /// </summary>
    public void DisplayContent(MerchantEntry entry)
    {
        if (null == entry)
        {
            AppLogger.getDefault().error("MerchantContent DisplayContent null entry");
            return;
        }

        // icon-base
        NameTextStr = LanguageManager.getDefault().GetTextForBuild(LanguageBase.KEY_LANGUAGE_BUILD_MERCHANT);

        this.uiDescText.text = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MERCHANT_CHEESE);

        // cheese-buy-base
        this.uiBuyTitleText.text = LanguageManager.getDefault().GetTextForPanel(LanguageBase.KEY_LANGUAGE_MERCHANT_CHEESE_GET);
    }
    #endregion

    #region implement method of ui event
    /// <summary>
    /// The buy button pulses in every case. A null present from apiGeneratePresentByJewelry plays
    /// the fail sound and stops. Otherwise the image pulses and the buy sound plays.
    /// </summary>
    public void OnBuyBtn()
    {
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiBuyBtn));

        PlayerManager playerManager = PlayerManager.Instance;

        PresentEntry presentEntry = playerManager.MerchantEntry.apiGeneratePresentByJewelry();
        if (null == presentEntry)
        {
            MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_FAIL);

            return;
        }

        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiImage));

        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MERCHANT_BUY);
    }

    /// <summary>
    /// When the developer flag is set, the reward is granted immediately with no ad request, and
    /// the method returns before the eligibility check.
    /// </summary>
    public void OnClickAdverView()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();

        bool enableDev = ConstantDev.DEV_BUSINESS_ENABLE;
        if (enableDev)
        {
            AppLogger.getDefault().info("MerchantContent adverview developer mode");
            // dev: 개발자 모드 시 보상 리워드 획득
            playerEntry.apiIncreagePlayerRewardItemAfterClosedVideo();

            StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiBuyBtn));

            MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);

            return;
        }

        // Outside developer mode, a player who cannot receive the reward gets a bubble
        // notification and no request is made.
        bool acqureRewardItem = playerEntry.apiEnableAcquireRewardItem();
        if (!acqureRewardItem)
        {
            AppLogger.getDefault().info("MerchantContent OnClickAdverView acqire rewarditem false");
            // 보상 리워드를 획득할 수 없다면, 버블 메세지 표시.
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_MAKING_CHEESE));

            return;
        }

        // 광고를 시청하고 보상을 획득
        playerEntry.apiRequestGetRewardItem();

        // The pulse and sound run only after the request is made. The closed-video grant is
        // handled separately in OnAdvertiseRewardedVideoCallback.
        StartCoroutine(UnityUtils.CoroutineItweenSpread(this.uiBuyBtn));

        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.EFFECT_SHOW);
    }

    /// <summary>
    /// Adds INCREAGE_COUNT_AT_DEV_TEST jewelry every time it is clicked; this handler does not
    /// check the developer flag.
    /// </summary>
    public void OnClickDiamond()
    {
        // dev: 개발자 모드 시 Event Panel에 적용 되어 있는 Diamond 보석 테스트 추가
        PlayerManager.Instance.findPlayerEntry().apiIncreageJewelryCount(MiningVillage.ConstantJewelry.INCREAGE_COUNT_AT_DEV_TEST);
        return;
    }
    #endregion
}
