/*
 * Builds the ally unit list from stored ally data in DataCacheMananger, reusing it unless it is
 * missing or its version has moved on. loadListUnitEntriesAndCaching drives the flow: it loads the
 * stored record, asks doNeedToNewListWithCheckVersion whether a new list is needed, and then
 * either converts each stored UnitDao into a UnitEntry or wraps generateListUnitEntries in a new
 * ListAllyEntry.
 */
using MiningVillage;
using System.Collections.Generic;

public class AllyListGenerator
{
    private static ListUnitDao loadListUnitDao()
    {
        // Yields null when no ally data is stored, and the version check treats null as needing a
        // new list.
        return DataCacheMananger.Instance.ExistListAllyData() ? DataCacheMananger.Instance.LoadListAllyData() : null;
    }

    public static ListAllyEntry loadListUnitEntriesAndCaching()
    {
        ListUnitDao listUnitDao = loadListUnitDao();

        bool needToNewList = doNeedToNewListWithCheckVersion(listUnitDao);
        if (!needToNewList)
        {
            return getCachedConvertListUnitEntry(listUnitDao);
        }
        else
        {
            return getNewConvertListUnitEntry();
        }
    }

    /// <summary>
    /// Returns true when nothing is stored or when GameUtils.checkUpdateCachedFile flags the stored
    /// version against the current ally version. For example, a null record skips the version call
    /// and returns true, while a stored record whose check returns false yields false.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion(ListUnitDao listUnitDao)
    {
        bool hasListUserEntry = listUnitDao == null ? false : true;

        if (hasListUserEntry && GameUtils.checkUpdateCachedFile(listUnitDao.Version, ConstantCacheVersion.VERSION_Of_ALLY_CURRENTLY))
        {
            return true;
        }

        return !hasListUserEntry;
    }

    /// <summary>
    /// The record must be non-null, since ListUnit is read without a null check; the loader only
    /// calls this after the version check has confirmed a record exists.
    /// </summary>
    public static ListAllyEntry getCachedConvertListUnitEntry(ListUnitDao listUnitDao)
    {
        ListAllyEntry result = new ListAllyEntry();

        // When the stored list is null or empty, UnitEntries keeps whatever a new ListAllyEntry
        // starts with.
        if (listUnitDao.ListUnit != null && listUnitDao.ListUnit.Count > 0)
        {
            List<UnitEntry> listUnitEntry = new List<UnitEntry>();

            for (int i = 0; i < listUnitDao.ListUnit.Count; i++)
            {
                UnitDao unitDao = listUnitDao.ListUnit[i];

                // Cost increments come from ConstantUnit rather than the stored record, so
                // changing those constants also changes units rebuilt from cache; every other
                // field is copied from the UnitDao.
                listUnitEntry.Add(
                    new UnitEntry(
                        unitDao.id,
                        unitDao.name,
                        unitDao.storyName,
                        unitDao.profile,
                        unitDao.prefab,
                        unitDao.prefabPath,
                        unitDao.unitUuid,
                        unitDao.unitType,
                        unitDao.growType,
                        unitDao.objectScale,
                        /*Health*/
                        unitDao.healthLevel, unitDao.healthCost,  ConstantUnit.HEALTH_COST_INCREASE, unitDao.healthValue, unitDao.healthValueIncrease, unitDao.health,
                        /*Attack*/
                        unitDao.attackLevel, unitDao.attackCost, ConstantUnit.ATTACK_COST_INCREASE, unitDao.attackValue, unitDao.attackValueIncrease, unitDao.attack, unitDao.attackSpeed,
                        unitDao.hasOpned,
                        unitDao.teamOrder
                    )
                );
            }

            result.UnitEntries = listUnitEntry;
        }

        return result;
    }

    public static ListAllyEntry getNewConvertListUnitEntry()
    {
        ListAllyEntry result = new ListAllyEntry()
        {
            UnitEntries = generateListUnitEntries()
        };

        return result;
    }

    private static List<UnitEntry> generateListUnitEntries()
    {
        List<UnitEntry> result = new List<UnitEntry>();


        return result;
    }
}
