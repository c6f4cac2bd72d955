// Plain stand-in for the IronSource ad SDK: no network; a rewarded video is always available, and showing it
// raises the rewarded-video events opened, rewarded and closed at once, in that order.
using System;

public class IronSource
{
    private static IronSource mAgent;

    public static IronSource Agent
    {
        get
        {
            if (mAgent == null)
            {
                mAgent = new IronSource();
            }
            return mAgent;
        }
    }

    // Stand-in only: whether init(...) has been called, and the last pause state passed on.
    public bool IsInitialised { get; private set; }
    public bool IsPaused { get; private set; }

    public static string unityVersion()
    {
        // Returns a fixed string here rather than the plugin's version.
        return "stand-in";
    }

    public void reportAppStarted()
    {
    }

    public void setConsent(bool consent)
    {
    }

    public void shouldTrackNetworkState(bool track)
    {
    }

    public string getAdvertiserId()
    {
        // Returns an empty string, where the SDK returns the device's advertising identifier.
        return string.Empty;
    }

    public void validateIntegration()
    {
    }

    public void setUserId(string userId)
    {
    }

    // As the SDK does once a rewarded video has loaded, init reports that one is available.
    public void init(string appKey, params string[] adUnits)
    {
        IsInitialised = true;
        IronSourceEvents.RaiseRewardedVideoAvailabilityChanged(true);
    }

    public void onApplicationPause(bool isPaused)
    {
        IsPaused = isPaused;
    }

    public bool isRewardedVideoAvailable()
    {
        return true;
    }

    public void showRewardedVideo()
    {
        IronSourceEvents.RaiseRewardedVideoAdOpened();
        // This is always the same placement with reward amount 1, where the SDK reports the
        // placement the video was shown for and the reward set for it.
        IronSourceEvents.RaiseRewardedVideoAdRewarded(new IronSourcePlacement("DefaultRewardedVideo", 1));
        IronSourceEvents.RaiseRewardedVideoAdClosed();
    }
}

public class IronSourceConfig
{
    public static readonly IronSourceConfig Instance = new IronSourceConfig();

    public void setClientSideCallbacks(bool status)
    {
    }
}

public static class IronSourceAdUnits
{
    public const string REWARDED_VIDEO = "rewardedvideo";
    public const string INTERSTITIAL = "interstitial";
}

public class IronSourcePlacement
{
    private readonly string placementName;
    private readonly int rewardAmount;

    public IronSourcePlacement(string placementName, int rewardAmount)
    {
        this.placementName = placementName;
        this.rewardAmount = rewardAmount;
    }

    public string getPlacementName()
    {
        return placementName;
    }

    public int getRewardAmount()
    {
        return rewardAmount;
    }
}

public static class IronSourceEvents
{
    public static event Action onRewardedVideoAdOpenedEvent;
    public static event Action<IronSourcePlacement> onRewardedVideoAdRewardedEvent;
    public static event Action onRewardedVideoAdClosedEvent;
    public static event Action<bool> onRewardedVideoAvailabilityChangedEvent;

    internal static void RaiseRewardedVideoAdOpened()
    {
        if (onRewardedVideoAdOpenedEvent != null) onRewardedVideoAdOpenedEvent();
    }

    internal static void RaiseRewardedVideoAdRewarded(IronSourcePlacement placement)
    {
        if (onRewardedVideoAdRewardedEvent != null) onRewardedVideoAdRewardedEvent(placement);
    }

    internal static void RaiseRewardedVideoAdClosed()
    {
        if (onRewardedVideoAdClosedEvent != null) onRewardedVideoAdClosedEvent();
    }

    internal static void RaiseRewardedVideoAvailabilityChanged(bool available)
    {
        if (onRewardedVideoAvailabilityChangedEvent != null) onRewardedVideoAvailabilityChangedEvent(available);
    }
}
