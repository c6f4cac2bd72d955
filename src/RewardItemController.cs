/*
 * Binds the reward item card to the player's RewardItemEntry and raises RewardItemBus.OnGetRewardItem
 * whenever the player's reward item count changes, so that the card redraws its count.
 */
using UnityEngine;

public class RewardItemController : MonoBehaviour
{
    public RewardItemContent rewardItemContent;

    private void PlayerBus_OnResponseChangedPlayer(PLAYER_CHANGED_TARGET playerChangedTarget, PlayerEntry playerEntry)
    {
        if (playerChangedTarget != PLAYER_CHANGED_TARGET.REWARD_ITEM || playerEntry == null)
        {
            return;
        }

        rewardItemContent.ContentEntry = playerEntry.RewardItemEntry;
        RewardItem.RewardItemBus.OnGetRewardItem();
    }

    private void Awake()
    {
        Player.PlayerBus.onResponseChangedPlayerDelegate += PlayerBus_OnResponseChangedPlayer;
    }

    private void OnDestroy()
    {
        Player.PlayerBus.onResponseChangedPlayerDelegate -= PlayerBus_OnResponseChangedPlayer;
    }

    private void Start()
    {
        rewardItemContent.ContentEntry = PlayerManager.Instance.findPlayerEntry().RewardItemEntry;
        rewardItemContent.DisplayContent();
    }
}
