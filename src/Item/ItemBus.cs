/*
 * Relays item notifications: the effects of the hat, basket and extra tool, and an item's update result.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace Item
{
    public static class ItemBus
    {
        public static event OnResponseEffectOfItemHat onResponseEffectOfItemHat;
        public static void OnResponseEffectOfItemHat(float value)
        {
            if (onResponseEffectOfItemHat != null)
            {
                onResponseEffectOfItemHat(value);
            }
        }

        public static event OnResponseEffectOfItemBacket onResponseEffectOfItemBacket;
        public static void OnResponseEffectOfItemBacket(float value)
        {
            if (onResponseEffectOfItemBacket != null)
            {
                onResponseEffectOfItemBacket(value);
            }
        }

        public static event OnResponseEffectOfItemExtraTool onResponseEffectOfItemExtraTool;
        public static void OnResponseEffectOfItemExtraTool(float value)
        {
            if (onResponseEffectOfItemExtraTool != null)
            {
                onResponseEffectOfItemExtraTool(value);
            }
        }

        public static event OnResponseForUpdateResultOfItem onResponseForUpdateResultOfItem;
        public static void OnResponseForUpdateResultOfItem(ItemEntry itemEntry)
        {
            if (onResponseForUpdateResultOfItem != null)
            {
                onResponseForUpdateResultOfItem(itemEntry);
            }
        }
    }
}
