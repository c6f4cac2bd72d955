/*
 * Supplies the MineEntry, from cached MineDao data when that is present and accepted by the
 * version check, otherwise as a starting entry. It follows the same load, check and convert
 * sequence and does no write back.
 */
using UnityEngine;
using MiningVillage;

public class MineGenerator
{
    private static MineDao loadMineDao ()
    {
        return DataCacheMananger.Instance.ExistMineData () ? DataCacheMananger.Instance.LoadMineData () : null;
    }

    /// <summary>
    /// True for a null dao or when GameUtils.checkUpdateCachedFile returns true against
    /// VERSION_Of_MINE_CURRENTLY.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (MineDao mineDao)
    {
        bool bNotNew = (mineDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (mineDao.Version, ConstantCacheVersion.VERSION_Of_MINE_CURRENTLY)) {
                return true;
            }
        }

        return !bNotNew;
    }

    public static MineEntry loadMineEntryAndCaching ()
    {
        MineDao mineDao = loadMineDao ();
        bool bNew = doNeedToNewListWithCheckVersion (mineDao);
        if (!bNew) {
            return getCachedConvertMineEntry (mineDao);
        } 
        return getNewConvertMineEntry ();
    }

    /// <summary>
    /// Null for a null dao; otherwise the entry carries the version, the Active flag, the level,
    /// exp and PickLevel.
    /// </summary>
    public static MineEntry getCachedConvertMineEntry (MineDao mineDao)
    {
        MineEntry mineEntry = null;
        if (mineDao != null) {
            mineEntry = new MineEntry (mineDao.Version, mineDao.Active, mineDao.Level, mineDao.exp, mineDao.PickLevel);
        }
        return mineEntry;
    }

    public static MineEntry getNewConvertMineEntry ()
    {
        MineEntry mineEntry = generateMineEntry ();
        return mineEntry;
    }

    /// <summary>
    /// The starting state is the current version, inactive, level 0, exp 0 and pick level 1.
    /// </summary>
    private static MineEntry generateMineEntry ()
    {
        MineEntry mineEntry = new MineEntry (ConstantCacheVersion.VERSION_Of_MINE_CURRENTLY, false, 0, 0f, 1);
        return mineEntry;
    }


}
