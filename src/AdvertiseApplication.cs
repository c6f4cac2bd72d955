/*
 * Start does the whole SDK setup in one pass, using the static key and the fallback id as inputs
 * to init; OnApplicationPause then forwards every pause and resume to the SDK.
 */
using UnityEngine;

public class AdvertiseApplication : MonoBehaviour {
    /// <summary>
    /// Fallback user id, used only when the SDK returns a null or empty advertiser id.
    /// </summary>
    public static string uniqueUserId = "miningvilige";
    public static string appRequestKey = string.Empty;
    public const string appAndroidKey = "YOUR_IRONSOURCE_ANDROID_APP_KEY";
    public const string appIOSKey = "YOUR_IRONSOURCE_IOS_APP_KEY";
    public static string ADV_TYPE = ADVERTISE_TYPE.NONE.ToString();
    private void Start() {
        Debug.Log("unity-script: MyAppStart Start called");
        // Start always picks the Android key here, and the init call at the end reads this field.
        appRequestKey = appAndroidKey;

        IronSource.Agent.reportAppStarted();
        IronSource.Agent.setConsent(true);
        IronSource.Agent.shouldTrackNetworkState(true);

        IronSourceConfig.Instance.setClientSideCallbacks(true);
        string advertiserId = IronSource.Agent.getAdvertiserId();
        AppLogger.getDefault().info("unity-script: IronSource.Agent.getAdvertiserId : " + advertiserId);

        IronSource.Agent.validateIntegration();

        AppLogger.getDefault().info("unity-script: unity version" + IronSource.unityVersion());
        // A null or empty advertiser id is replaced with uniqueUserId before it reaches setUserId.
        if (advertiserId == null || string.Empty == advertiserId) {
            advertiserId = uniqueUserId;
        }
        AppLogger.getDefault().info("unity-script: IronSource.Agent.init");
        IronSource.Agent.setUserId(advertiserId);
        IronSourceEvents.onRewardedVideoAdOpenedEvent += RewardedVideoAdOpenedEvent;
        IronSourceEvents.onRewardedVideoAdClosedEvent += RewardedVideoAdClosedEvent;
        IronSourceEvents.onRewardedVideoAvailabilityChangedEvent += RewardedVideoAvailabilityChangedEvent;
        IronSource.Agent.init(appRequestKey, IronSourceAdUnits.REWARDED_VIDEO, IronSourceAdUnits.INTERSTITIAL);
    }

    void OnDestroy() {
        IronSourceEvents.onRewardedVideoAdOpenedEvent -= RewardedVideoAdOpenedEvent;
        IronSourceEvents.onRewardedVideoAdClosedEvent -= RewardedVideoAdClosedEvent;
        IronSourceEvents.onRewardedVideoAvailabilityChangedEvent -= RewardedVideoAvailabilityChangedEvent;
    }

    // The SDK's rewarded-video events are forwarded to AdvertiseBus under their ADVERTISE_REWARD_STATE name.
    void RewardedVideoAdOpenedEvent() {
        Advertise.AdvertiseBus.OnAdvertiseRewardedVideo(ADVERTISE_REWARD_STATE.VIDEO_AD_OPEN.ToString());
    }

    void RewardedVideoAdClosedEvent() {
        Advertise.AdvertiseBus.OnAdvertiseRewardedVideo(ADVERTISE_REWARD_STATE.VIDEO_AD_CLOSED.ToString());
    }

    void RewardedVideoAvailabilityChangedEvent(bool available) {
        Advertise.AdvertiseBus.OnAdvertiseRewardVideoAvailable(available);
    }

    void OnApplicationPause(bool isPaused) {
        AppLogger.getDefault().info("unity-script: OnApplicationPause = " + isPaused);
        // Unity passes true when the app goes to the background and false on resume; the flag is
        // forwarded unchanged.
        IronSource.Agent.onApplicationPause(isPaused);
    }
}
