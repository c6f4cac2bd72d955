/*
 * Relays warehouse notifications: a resource increase and an upgrade result, both carrying the
 * affected WareHouseEntry, plus an argument-free content refresh. Each raiser null-checks its
 * event first, so raising with no subscribers does nothing.
 */
namespace WareHouse
{
    public static class WareHouseBus
    {
        //-------------------------OPERATION FOR Booty-------------------------
        public static event OnResponseForIncreageResource onResponseForIncreageResource;
        public static void OnResponseForIncreageResource(WareHouseEntry wareHouseEntry)
        {
            if (onResponseForIncreageResource != null)
            {
                onResponseForIncreageResource(wareHouseEntry);
            }
        }


        //-------------------------OPERATION FOR WareHouse-------------------------
        public static event OnResponseForUpgradeWareHouse onResponseForUpgradeWareHouse;
        public static void OnResponseForUpgradeWareHouse(WareHouseEntry wareHouseEntry)
        {
            if (onResponseForUpgradeWareHouse != null)
            {
                onResponseForUpgradeWareHouse(wareHouseEntry);
            }
        }

        //-------------------------COMPLETION FOR CONTENT-------------------------
        public static event RefreshDisplayContentDelegate refreshDisplayContent;
        /// <summary>
        /// This event has the same name and delegate type as the one in SmithyBus but is a separate
        /// static event, so a handler attached to one never hears the other.
        /// </summary>
        public static void RefreshDisplayContent()
        {
            if (refreshDisplayContent != null)
            {
                refreshDisplayContent();
            }
        }
    }
}
