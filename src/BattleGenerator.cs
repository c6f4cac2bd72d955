/*
 * Produces the current BattleEntry by reusing the battle record stored in DataCacheMananger unless
 * it is missing or GameUtils.checkUpdateCachedFile flags its version. In either of those cases it
 * builds a fresh entry from constants instead.
 */
using MiningVillage;

public class BattleGenerator
{
    private static BattleDao loadBattleDao()
    {
        return DataCacheMananger.Instance.ExistBattleData() ? DataCacheMananger.Instance.LoadBattleData() : null;
    }


    public static BattleEntry loadBattleEntryAndCaching()
    {
        BattleDao battleDao = loadBattleDao();

        bool needToNewList = doNeedToNewListWithCheckVersion(battleDao);
        if (!needToNewList)
        {
            return getCachedConvertBattleEntry(battleDao);
        }
        else
        {
            return getNewConvertBattleEntry();
        }
    }

    /// <summary>
    /// A null record returns true without calling the version check; otherwise the result is
    /// whatever checkUpdateCachedFile returns for the stored and current battle versions.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion(BattleDao battleDao)
    {
        bool hasListUserEntry = battleDao == null ? false : true;

        if (hasListUserEntry && GameUtils.checkUpdateCachedFile(battleDao.Version, ConstantCacheVersion.VERSION_Of_BATTLE_CURRENTLY))
        {
            return true;
        }

        return !hasListUserEntry;
    }

    public static BattleEntry getCachedConvertBattleEntry(BattleDao battleDao)
    {
        // Stays null when no record is passed, so callers of this public method must handle a null
        // result.
        BattleEntry result = null;
        if (battleDao != null)
        {
                result = new BattleEntry(
                battleDao.Version,
                battleDao.Active,
                battleDao.GenerateAlly,
                battleDao.GenerateEnemy,
                battleDao.complete,
                battleDao.Chapter, battleDao.Stage
            );
        }

        return result;
    }

    public static BattleEntry getNewConvertBattleEntry()
    {
        BattleEntry result = generateBattleEntry();

        return result;
    }

    private static BattleEntry generateBattleEntry()
    {
        // A new battle is stamped with the current version, has all four flags false, and starts
        // at the seed chapter and stage.
        BattleEntry result = new BattleEntry(
            ConstantCacheVersion.VERSION_Of_BATTLE_CURRENTLY, false, false, false, false, ConstantBattle.BATTLE_CHAPTER_SEED, ConstantBattle.BATTLE_STAGE_SEED);

        return result;
    }
}
