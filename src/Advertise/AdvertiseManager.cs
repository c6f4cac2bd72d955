/*
 * Declares the callback signatures and enumerations for reward-video availability, reward-video
 * playback states and the kind of advert requested.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Advertise
{
    public delegate void OnAdvertiseRewardVideoAvailable(bool available);

    public delegate void OnAdvertiseRewardedVideoDelegate(string state);
}

public enum ADVERTISE_REWARD_STATE
{
    VIDEO_AD_NOT_AVAILABLE = 0,
    VIDEO_AD_OPEN = 1,
    VIDEO_AD_CLOSED = 2,
    VIDEO_AD_STARTED = 3,
    VIDEO_AD_ENDED = 4,
    SHOW_FAIL = 5,
    VIDEO_AD_CLICK = 6
}

public enum ADVERTISE_TYPE
{
    NONE = 0,
    CONTINUE = 1,
    RETRY = 2,
}
