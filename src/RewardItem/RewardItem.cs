/*
 * Declares a reward item callback and two booster callbacks that share one signature yet stay
 * separate types.
 */
namespace RewardItem
{
    public delegate void OnGetRewardItemDelegate();
    public delegate void OnResponseBoosterMining(bool endable, float time, float duration);
    public delegate void OnResponseBoosterWorker(bool endable, float time, float duration);
}
