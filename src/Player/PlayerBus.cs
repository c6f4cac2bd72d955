/*
 * Lets player-state code announce changes to any listening module without holding a reference to
 * it. Each pair is a public static event plus a method that raises it. A publisher calls the
 * method, and every subscribed handler then runs synchronously, in subscription order, on the
 * caller's thread. Every raiser here checks for null first, so raising with no subscribers does
 * nothing. A handler that throws stops the handlers after it, and the exception goes back to the
 * caller.
 */

namespace Player
{
    public static class PlayerBus
    {
        /// <summary>
        /// A static event keeps every subscribed handler, and the object behind it, reachable for
        /// the life of the app domain, so subscribers need to unsubscribe when they are destroyed.
        /// </summary>
        public static event OnResponseChangedPlayerDelegate onResponseChangedPlayerDelegate;
        /// <summary>
        /// Handlers receive both the target and the whole PlayerEntry in one call, so one
        /// subscription covers every kind of player change.
        /// </summary>
        public static void OnResponseChangedPlayer(PLAYER_CHANGED_TARGET playerChangedTarget, PlayerEntry playerEntry)
        {
            if (onResponseChangedPlayerDelegate != null)
            {
                onResponseChangedPlayerDelegate(playerChangedTarget, playerEntry);
            }
        }

        public static event OnResponsePlayerSourceChangedDelegate onResponsePlayerSourceChangedDelegate;
        public static void OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET playerSourceAcquireTarget, SOURCE_CHANGE_STATE state, float amount)
        {
            if (onResponsePlayerSourceChangedDelegate != null)
            {
                onResponsePlayerSourceChangedDelegate(playerSourceAcquireTarget, state, amount);
            }
        }

        public static event OnResponsePlayerJewelryChangedDelegate onResponsePlayerJewelryChangedDelegate;
        public static void OnResponsePlayerJewelryChanged(PLAYER_JEWELRY_ACQUIRE_TARGET playerSourceAcquireTarget, SOURCE_CHANGE_STATE state, float amount)
        {
            if (onResponsePlayerJewelryChangedDelegate != null)
            {
                onResponsePlayerJewelryChangedDelegate(playerSourceAcquireTarget, state, amount);
            }
        }        
        
        public static event OnResponsePlayerRewardItemChangedDelegate onResponsePlayerRewardItemChangedDelegate;
        public static void OnResponsePlayerRewardItemChanged(PLAYER_REWARD_ITEM_ACQUIRE_TARGET playerRewardItemAcquireTarget, SOURCE_CHANGE_STATE state, float amount)
        {
            if (onResponsePlayerRewardItemChangedDelegate != null)
            {
                onResponsePlayerRewardItemChangedDelegate(playerRewardItemAcquireTarget, state, amount);
            }
        }   
        
        public static event OnResponsePlayerMaterialItemChangedDelegate onResponsePlayerMaterialItemChangedDelegate;
        /// <summary>
        /// Unlike the float-amount events above, this one adds a material type string and passes an
        /// integer count instead of a float amount.
        /// </summary>
        public static void OnResponsePlayerMaterialItemChanged(PLAYER_MATERIAL_ITEM_ACQUIRE_TARGET playerMaterialItemAcquireTarget, string materialType, SOURCE_CHANGE_STATE state, int count)
        {
            if (onResponsePlayerMaterialItemChangedDelegate != null)
            {
                onResponsePlayerMaterialItemChangedDelegate(playerMaterialItemAcquireTarget, materialType, state, count);
            }
        }             
    }
}
