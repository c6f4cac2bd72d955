/*
 * Supplies the ManPowerEntry, taken from cached ManPowerDao data when the cache exists and passes
 * the version check, or newly created otherwise. loadManPowerEntryAndCaching chains
 * loadManPowerDao, doNeedToNewListWithCheckVersion and one of the two converters in that order,
 * and nothing is written back to the cache.
 */
using UnityEngine;
using MiningVillage;

public class ManPowerGenerator
{
    private static ManPowerDao loadManPowerDao ()
    {
        return DataCacheMananger.Instance.ExistManPowerData () ? DataCacheMananger.Instance.LoadManPowerData () : null;
    }

    /// <summary>
    /// True for a null dao or when GameUtils.checkUpdateCachedFile returns true against
    /// VERSION_Of_MAN_POWER_CURRENTLY; false only for a present dao that passes the check.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (ManPowerDao manPowerDao)
    {
        bool bNotNew = (manPowerDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (manPowerDao.Version, ConstantCacheVersion.VERSION_Of_MAN_POWER_CURRENTLY)) {
                return true;
            }
        }

        return !bNotNew;
    }

    public static ManPowerEntry getNewConvertManPowerEntry ()
    {
        ManPowerEntry manPowerEntry = generateManPowerEntry ();
        return manPowerEntry;
    }

    /// <summary>
    /// Returns null for a null dao; otherwise only Version and Active are carried over.
    /// </summary>
    public static ManPowerEntry getCachedConvertManPowerEntry (ManPowerDao manPowerDao)
    {
        ManPowerEntry manPowerEntry = null;
        if (manPowerDao != null) {
            manPowerEntry = new ManPowerEntry (manPowerDao.Version, manPowerDao.Active);
        }
        return manPowerEntry;
    }

    public static ManPowerEntry loadManPowerEntryAndCaching ()
    {
        ManPowerDao manPowerDao = loadManPowerDao ();
        bool bNew = doNeedToNewListWithCheckVersion (manPowerDao);
        if (!bNew) {
            return getCachedConvertManPowerEntry (manPowerDao);
        } 
        return getNewConvertManPowerEntry ();
    }

    /// <summary>
    /// A fresh entry carries the current version constant and starts with Active false.
    /// </summary>
    private static ManPowerEntry generateManPowerEntry ()
    {
        ManPowerEntry manPowerEntry = new ManPowerEntry (ConstantCacheVersion.VERSION_Of_MAN_POWER_CURRENTLY, false);
        return manPowerEntry;
    }
}
