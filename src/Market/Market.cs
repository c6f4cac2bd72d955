/*
 * Declares callback signatures for sub-market tax-fee increases, sub-market update results and
 * display refreshes.
 */
namespace Market
{    
    public delegate void OnResponseForIncreageTaxFeeOfSubMarket(bool hasFull, SubMarketEntry subMarketEntry);    
    public delegate void OnResponseForUpdateResultOfSubMarket(SubMarketEntry subMarketEntry);
    public delegate void RefreshDisplayContentDelegate();
}
