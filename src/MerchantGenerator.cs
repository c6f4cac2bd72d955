/*
 * Supplies the MerchantEntry, from cached MerchantDao data when that exists and passes the version
 * check, otherwise as a new entry. loadMerchantEntryAndCaching runs the load, the version decision
 * and one converter in that order, without writing anything back.
 */
using UnityEngine;
using MiningVillage;

public class MerchantGenerator
{
    private static MerchantDao loadMerchantDao ()
    {
        return DataCacheMananger.Instance.ExistMerchantData () ? DataCacheMananger.Instance.LoadMerchantData () : null;
    }

    /// <summary>
    /// True when the dao is null or when GameUtils.checkUpdateCachedFile returns true against
    /// VERSION_Of_MERCHANT_CURRENTLY; a present dao that passes gives false.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (MerchantDao merchantDao)
    {
        bool bNotNew = (merchantDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (merchantDao.Version, ConstantCacheVersion.VERSION_Of_MERCHANT_CURRENTLY)) {
                return true;
            }
        }

        return !bNotNew;
    }

    public static MerchantEntry getNewConvertMerchantEntry ()
    {
        MerchantEntry merchantEntry = generateMerchantEntry ();
        return merchantEntry;
    }

    /// <summary>
    /// Returns null for a null dao; otherwise only Version and Active are copied.
    /// </summary>
    public static MerchantEntry getCachedConvertMerchantEntry (MerchantDao merchantDao)
    {
        MerchantEntry merchantEntry = null;
        if (merchantDao != null) {
            merchantEntry = new MerchantEntry (merchantDao.Version, merchantDao.Active);
        }
        return merchantEntry;
    }

    public static MerchantEntry loadMerchantEntryAndCaching ()
    {
        MerchantDao merchantDao = loadMerchantDao ();
        bool bNew = doNeedToNewListWithCheckVersion (merchantDao);
        if (!bNew) {
            return getCachedConvertMerchantEntry (merchantDao);
        } 
        return getNewConvertMerchantEntry ();
    }

    /// <summary>
    /// Starts with the current merchant version and Active set to false.
    /// </summary>
    private static MerchantEntry generateMerchantEntry ()
    {
        MerchantEntry merchantEntry = new MerchantEntry (ConstantCacheVersion.VERSION_Of_MERCHANT_CURRENTLY, false);
        return merchantEntry;
    }
}
