// 06-09 [MERCHANT]
namespace Merchant
{
    public delegate void OnBuyMerchantDelegate(MerchantEntry merchantEntry);
    public delegate void OnResponseForGeneratePresent(PresentEntry presentEntry);    
    /// <summary>
    /// A separate type from same-named delegates in other namespaces, though any method fitting one
    /// fits all.
    /// </summary>
    public delegate void RefreshDisplayContentDelegate();
}
