/*
 * Relays market notifications: a sub-market's tax increase and update result, and a content refresh.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace Market
{
    public static class MarketBus
    {
        public static event OnResponseForIncreageTaxFeeOfSubMarket onResponseForIncreageTaxFeeOfSubMarket;
        public static void OnResponseForIncreageTaxFeeOfSubMarket(bool hasFull, SubMarketEntry subMarketEntry)
        {
            if (onResponseForIncreageTaxFeeOfSubMarket != null)
            {
                onResponseForIncreageTaxFeeOfSubMarket(hasFull, subMarketEntry);
            }
        }

        public static event OnResponseForUpdateResultOfSubMarket onResponseForUpdateResultOfSubMarket;
        public static void OnResponseForUpdateResultOfSubMarket(SubMarketEntry subMarketEntry)
        {
            if (onResponseForUpdateResultOfSubMarket != null)
            {
                onResponseForUpdateResultOfSubMarket(subMarketEntry);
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
