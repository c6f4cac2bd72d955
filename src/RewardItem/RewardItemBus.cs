/*
 * Relays booster and reward-item notifications as static events, each raised by a same-named
 * method. Raising an event with no handler attached does nothing.
 */

namespace RewardItem
{
    public static class RewardItemBus
    {
        public static event OnResponseBoosterMining onResponseBoosterMining;
        public static void OnResponseBoosterMining(bool endable, float time, float duration)
        {
            if (onResponseBoosterMining != null)
            {
                onResponseBoosterMining(endable, time, duration);
            }
        }

        public static event OnResponseBoosterWorker onResponseBoosterWorker;
        public static void OnResponseBoosterWorker(bool endable, float time, float duration)
        {
            if (onResponseBoosterWorker != null)
            {
                onResponseBoosterWorker(endable, time, duration);
            }
        }

        public static event OnGetRewardItemDelegate onGetRewardItem;
        public static void OnGetRewardItem()
        {
            if (onGetRewardItem != null)
            {
                onGetRewardItem.Invoke();
            }
        }        
    }
}
