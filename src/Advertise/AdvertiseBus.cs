/*
 * Relays advert notifications: reward-video availability and the reward-video state.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace Advertise
{
    public static class AdvertiseBus
    {
        public static event OnAdvertiseRewardVideoAvailable onAdvertiseRewardVideoAvailable;
        public static void OnAdvertiseRewardVideoAvailable(bool available)
        {
            if (onAdvertiseRewardVideoAvailable != null)
            {
                onAdvertiseRewardVideoAvailable(available);
            }
        }

        public static event OnAdvertiseRewardedVideoDelegate onAdvertiseRewardedVideo;
        public static void OnAdvertiseRewardedVideo(string state)
        {
            if (onAdvertiseRewardedVideo != null)
            {
                onAdvertiseRewardedVideo(state);
            }
        }
    }
}
