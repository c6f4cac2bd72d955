/*
 * Relays merchant notifications: a generated present and a content refresh.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace Merchant
{
    public static class MerchantBus
    {
        public static event OnResponseForGeneratePresent onResponseForGeneratePresent;
        public static void OnResponseForGeneratePresent(PresentEntry presentEntry)
        {
            if (onResponseForGeneratePresent != null)
            {
                onResponseForGeneratePresent(presentEntry);
            }
        }

        public static event RefreshDisplayContentDelegate refreshDisplayContent;
        public static void RefreshDisplayContent()
        {
            if (refreshDisplayContent != null)
            {
                refreshDisplayContent();
            }
        }
    }
}
