/*
 * Declares callback signatures for player changes and for changes to jewelry, source, reward item
 * and material item amounts, each tagged with a target and a SOURCE_CHANGE_STATE.
 */
namespace Player
{    
    public delegate void OnResponseChangedPlayerDelegate(PLAYER_CHANGED_TARGET playerChangedTarget, PlayerEntry playerEntry);
    public delegate void OnResponsePlayerJewelryChangedDelegate(PLAYER_JEWELRY_ACQUIRE_TARGET playerJewelryAcquireTarget, SOURCE_CHANGE_STATE state, float amount = 0);    
    public delegate void OnResponsePlayerSourceChangedDelegate(PLAYER_SOURCE_ACQUIRE_TARGET playerSourceAcquireTarget, SOURCE_CHANGE_STATE state, float amount = 0);    
    public delegate void OnResponsePlayerRewardItemChangedDelegate(PLAYER_REWARD_ITEM_ACQUIRE_TARGET playerRewardItemAcquireTarget, SOURCE_CHANGE_STATE state, float amount = 0);    
    /// <summary>
    /// Unlike the others, names the material by string and counts it as an int; count defaults to
    /// 0, as amount does above.
    /// </summary>
    public delegate void OnResponsePlayerMaterialItemChangedDelegate(PLAYER_MATERIAL_ITEM_ACQUIRE_TARGET playerMaterialItemAcquireTarget, string materialType, SOURCE_CHANGE_STATE state, int count = 0);
}
