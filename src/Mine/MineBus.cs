/*
 * Relays mine notifications: update results, pick/bonus/upgrade work, and a display refresh.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace Mine
{
    /// <summary>
    /// Being static, the class needs no instance, and a handler added to any of its events stays
    /// attached until it is removed with -=, so a subscriber that can be destroyed should detach
    /// itself, as HomeSoundEvent does with its buses in OnDestroy.
    /// </summary>
    public static class MineBus
    {
        /// <summary>
        /// Handlers run one after another in the order they were added, each getting the same
        /// mineEntry argument, and an exception thrown by one stops the handlers after it.
        /// </summary>
        public static event OnResponseForUpdateResultOfMine onResponseForUpdateResultOfMine;
        public static void OnResponseForUpdateResultOfMine(MineEntry mineEntry)
        {
            if (onResponseForUpdateResultOfMine != null)
            {
                onResponseForUpdateResultOfMine(mineEntry);
            }
        }

        /// <summary>
        /// Each MineEntry event is separate: raising the pick result reaches only handlers of
        /// onResponseForUpdateResultOfPick, never those of the mine update result, though both
        /// carry a MineEntry.
        /// </summary>
        public static event OnResponseForUpdateResultOfPick onResponseForUpdateResultOfPick;
        public static void OnResponseForUpdateResultOfPick(MineEntry mineEntry)
        {
            if (onResponseForUpdateResultOfPick != null)
            {
                onResponseForUpdateResultOfPick(mineEntry);
            }
        }

        public static event OnResponseForPickWorkingOfMine onResponseForPickWorkingOfMine;
        public static void OnResponseForPickWorkingOfMine(MineEntry mineEntry)
        {
            if (onResponseForPickWorkingOfMine != null)
            {
                onResponseForPickWorkingOfMine(mineEntry);
            }
        }

        public static event OnResponseForUpgradeWorkingOfMine onResponseForUpgradeWorkingOfMine;
        public static void OnResponseForUpgradeWorkingOfMine(MineEntry mineEntry)
        {
            if (onResponseForUpgradeWorkingOfMine != null)
            {
                onResponseForUpgradeWorkingOfMine(mineEntry);
            }
        }

        public static event OnResponseForBonusWorkingOfMine onResponseForBonusWorkingOfMine;
        public static void OnResponseForBonusWorkingOfMine(MineEntry mineEntry)
        {
            if (onResponseForBonusWorkingOfMine != null)
            {
                onResponseForBonusWorkingOfMine(mineEntry);
            }
        }

        /// <summary>
        /// This event passes no data, so its handlers get nothing from the call to redraw with.
        /// </summary>
        public static event RefreshDisplayOfMineDelegate refreshDisplayOfMine;
        public static void RefreshDisplayOfMine()
        {
            if (refreshDisplayOfMine != null)
            {
                refreshDisplayOfMine();
            }
        }
    }
}
