/*
 * Relays booster and reward-item notifications as static events, each raised by a same-named
 * method. None of these raisers checks for subscribers, so each event needs at least one handler
 * attached before it is raised, or the call throws NullReferenceException.
 */

namespace RewardItem
{
    public static class RewardItemBus
    {
        public static event OnResponseBoosterMining onResponseBoosterMining;
        public static void OnResponseBoosterMining(bool endable, float time, float duration)
        {
            onResponseBoosterMining(endable, time, duration);
        }

        public static event OnResponseBoosterWorker onResponseBoosterWorker;
        public static void OnResponseBoosterWorker(bool endable, float time, float duration)
        {
            onResponseBoosterWorker(endable, time, duration);
        }

        public static event OnGetRewardItemDelegate onGetRewardItem;
        public static void OnGetRewardItem()
        {
            onGetRewardItem.Invoke();
        }        
    }
}
