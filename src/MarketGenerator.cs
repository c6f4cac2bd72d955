/*
 * Supplies the MarketEntry, converted from cached MarketDao data when it exists and passes the
 * version check, or built fresh otherwise. loadMarketEntryAndCaching runs the load, the check and
 * one converter in order, and the cache is never written.
 */
using UnityEngine;
using MiningVillage;

public class MarketGenerator
{
    private static MarketDao loadMarketDao ()
    {
        return DataCacheMananger.Instance.ExistMarketData () ? DataCacheMananger.Instance.LoadMarketData () : null;
    }

    /// <summary>
    /// Gives true when no dao was loaded or when GameUtils.checkUpdateCachedFile returns true for
    /// its Version against VERSION_Of_MARKET_CURRENTLY.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (MarketDao marketDao)
    {
        bool bNotNew = (marketDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (marketDao.Version, ConstantCacheVersion.VERSION_Of_MARKET_CURRENTLY)) {
                return true;
            }
        }

        return !bNotNew;
    }

    public static MarketEntry getNewConvertMarketEntry ()
    {
        MarketEntry marketEntry = generateMarketEntry ();
        return marketEntry;
    }

    /// <summary>
    /// A null dao gives a null entry; otherwise the entry keeps the cached Version and Active.
    /// </summary>
    public static MarketEntry getCachedConvertMarketEntry (MarketDao marketDao)
    {
        MarketEntry marketEntry = null;
        if (marketDao != null) {
            marketEntry = new MarketEntry (marketDao.Version, marketDao.Active);
        }
        return marketEntry;
    }

    public static MarketEntry loadMarketEntryAndCaching ()
    {
        MarketDao marketDao = loadMarketDao ();
        bool bNew = doNeedToNewListWithCheckVersion (marketDao);
        if (!bNew) {
            return getCachedConvertMarketEntry (marketDao);
        } 
        return getNewConvertMarketEntry ();
    }

    /// <summary>
    /// New entries take the current market version and an Active value of false.
    /// </summary>
    private static MarketEntry generateMarketEntry ()
    {
        MarketEntry marketEntry = new MarketEntry (ConstantCacheVersion.VERSION_Of_MARKET_CURRENTLY, false);
        return marketEntry;
    }
}
