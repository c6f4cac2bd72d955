/*
 * Relays unit notifications: two argument-free signals, one for refreshing unit displays and one
 * for a unit change, and a health-update result that carries the UnitEntry.
 */
namespace Unit
{
    public static class UnitBus
    {
        //-------------------------COMPLETION FOR CONTENT-------------------------
        public static event RefreshDisplayOfUnitDelegate refreshDisplayOfUnit;
        /// <summary>
        /// Every raiser here null-checks first, so raising before any module subscribes does
        /// nothing and is not an error.
        /// </summary>
        public static void RefreshDisplayOfUnit()
        {
            if (refreshDisplayOfUnit != null)
            {
                refreshDisplayOfUnit();
            }
        }


        public static event OnResponseChangeOfUnitDelegate onResponseChangeOfUnit;
        public static void OnResponseChangeOfUnit()
        {
            if (onResponseChangeOfUnit != null)
            {
                onResponseChangeOfUnit();
            }
        }

        public static event OnResponseForUpdateResultOfHealthDelegate onResponseForUpdateResultOfHealth;
        /// <summary>
        /// Subscribers receive the same UnitEntry the caller passed in, one handler after another.
        /// </summary>
        public static void OnResponseForUpdateResultOfHealth(UnitEntry unitEntry)
        {
            if (onResponseForUpdateResultOfHealth != null)
            {
                onResponseForUpdateResultOfHealth(unitEntry);
            }
        }
    }
}
