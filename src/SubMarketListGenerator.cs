/*
 * Produces the runtime ListSubMarketEntry, either from the ListSubMarketDao cached by
 * DataCacheMananger or from a built-in list of 25 sub markets. loadListSubMarketEntriesAndCaching
 * drives the flow. useCheckVersion decides whether the cache is usable, and lessCheckVersion
 * decides whether it needs patching. applyConvertListSubMarketEntry then rewrites cost and tax fee
 * amount in place from the defaults, and getCachedConvertListSubMarketEntry copies the daos into
 * entries. Without a usable cache the defaults are returned. The patch modifies the cached dao
 * that the conversion then reads, so it has to run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;

/// <summary>
/// Entry to dao, and dao to Entry.
/// </summary>
public class SubMarketListGenerator
{
    /// <summary>
    /// Load cached or new data.
    /// </summary>
    private static ListSubMarketDao loadListSubMarketDao()
    {
        // Yields default(ListSubMarketDao) when nothing is cached. useCheckVersion treats that
        // null as an unusable cache.
        return (DataCacheMananger.Instance.ExistListSubMarketData()) ? DataCacheMananger.Instance.LoadListSubMarketData() : default(ListSubMarketDao);
    }

    /// <summary>
    /// Check latest version and current version.
    /// </summary>
    private static bool useCheckVersion(ListSubMarketDao listSubMarketDao)
    {
        // The cache counts as usable only when the dao exists and its version string parses to a
        // number greater than 0. A parsed value of 0 or below sends the caller to the defaults,
        // just as a missing dao does.
        bool existCachedFile = (listSubMarketDao == null) ? false : 
        (0 < StringUtils.parseIntFromString(listSubMarketDao.version))
        ? true : false;
        return existCachedFile;
    }

    /// <summary>
    /// Check latest version and current version.
    /// </summary>
    private static bool lessCheckVersion(ListSubMarketDao listSubMarketDao)
    {
        // Called only after useCheckVersion returned true, so the dao is non-null here. A true
        // result against VERSION_Of_SUB_MARKET_CURRENTLY triggers the patch step.
        if (GameUtils.checkUpdateCachedFile(listSubMarketDao.version, ConstantCacheVersion.VERSION_Of_SUB_MARKET_CURRENTLY)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Generate new sub market entries and return ListSubMarketEntry.
    /// </summary>
    public static ListSubMarketEntry getNewConvertListSubMarketEntry()
    {
        // Each call builds the default list anew, so the returned entry shares no objects with
        // earlier results.
        return new ListSubMarketEntry ()
        {
            SubMarketEntries = SubMarketListGenerator.generateListBuildMarketEntries()
        };
    }

    /// <summary>
    /// Apply just fix data two as cost and taxFeeAmount.
    /// </summary>
    private static ListSubMarketDao applyConvertListSubMarketEntry(ListSubMarketDao listSubMarketDao)
    {
        // The defaults serve only as a lookup source here. The cached daos stay the kept list, so
        // level, tax fee counts, opened state and any market missing from the defaults all survive
        // the patch.
        List<SubMarketEntry> defaultListSubMarketEntries = SubMarketListGenerator.generateListBuildMarketEntries();
        // SubMarketDaos must be non-null because its Count is read directly. The count is taken
        // once, before the loop starts.
        for (int i = 0, redoCount = listSubMarketDao.SubMarketDaos.Count; i < redoCount; i++) {
            SubMarketDao subMarketDao = listSubMarketDao.SubMarketDaos[i];
            // Null elements are skipped. A dao whose Id has no default match is left unchanged.
            if (subMarketDao != null) {
                SubMarketEntry findDefaultEntry = SubMarketListGenerator.findSubMarketEntry(subMarketDao.Id, defaultListSubMarketEntries);
                if (findDefaultEntry != null) {
                    // Only these two fields are refreshed. By constructor argument order, the
                    // default tax fee amount is the market's ConstantSeedOfSubMarket value. So a
                    // cached dao with Id 3 at any level gets ConstantCostOfSubMarket.CART_RACER as
                    // Cost and ConstantSeedOfSubMarket.CART_RACER as TaxFeeAmount.
                    subMarketDao.Cost = findDefaultEntry.Cost;
                    subMarketDao.TaxFeeAmount = findDefaultEntry.TaxFeeAmount;
                }
            }
        }
        // Stamps the current version on the dao in memory. The returned reference is the same
        // object passed in, and the caller relies on that mutation rather than on the return
        // value.
        listSubMarketDao.Version = ConstantCacheVersion.VERSION_Of_SUB_MARKET_CURRENTLY;
        return listSubMarketDao;
    }

    /// <summary>
    /// A linear search that returns the first entry whose Id equals findId, or null when none
    /// matches. With the default ids 0 to 24, each id matches at most once.
    /// </summary>
    private static SubMarketEntry findSubMarketEntry(int findId, List<SubMarketEntry> listSubMarketEntries)
    {
        foreach (SubMarketEntry entry in listSubMarketEntries) {
            if (findId == entry.Id) {
                return entry;
            }
        }
        return null;
    }
        

    /// <summary>
    /// Convert to ListSubMarketEntry from gotted cached sub market dao.
    /// </summary>
    public static ListSubMarketEntry getCachedConvertListSubMarketEntry(ListSubMarketDao listSubMarketDao)
    {
        ListSubMarketEntry cachedListSubMarketEntry = new ListSubMarketEntry();
        // A null or empty dao list leaves SubMarketEntries unassigned here instead of falling back
        // to the defaults, so an emptied cache stays empty.
        if (listSubMarketDao.SubMarketDaos != null && listSubMarketDao.SubMarketDaos.Count > 0) {
            List<SubMarketEntry> subMarketEntries = new List<SubMarketEntry>();
            for (int i = 0, redoCount =  listSubMarketDao.SubMarketDaos.Count; i < redoCount; i++) {
                // Elements are not null-checked here, so every cached element is expected to be
                // non-null.
                SubMarketDao subMarketDao = listSubMarketDao.SubMarketDaos[i];
                // Arguments follow the constructor order the default list uses, so Cost and
                // TaxFeeAmount carry any values the patch step just wrote.
                subMarketEntries.Add(new SubMarketEntry(
                    subMarketDao.Id, subMarketDao.Name, subMarketDao.Profile,
                    subMarketDao.Level, subMarketDao.Type, subMarketDao.WorkerType,
                    subMarketDao.Cost, subMarketDao.TaxFeeCurrentCount, subMarketDao.TaxFeeLimitedCount,
                    subMarketDao.TaxFeeAmount, subMarketDao.HasOpend
                ));
            }
            cachedListSubMarketEntry.SubMarketEntries = subMarketEntries;
        }
        return cachedListSubMarketEntry;
    }

    /// <summary>
    /// Load cached SubMarketEntry or new converted SubMarketEntry.
    /// </summary>
    public static ListSubMarketEntry loadListSubMarketEntriesAndCaching()
    {
        // The dao loaded here is the same object that is patched and converted below; no copy is
        // made.
        ListSubMarketDao listSubMarketDao = SubMarketListGenerator.loadListSubMarketDao();
        // This flag is true for a usable cache, the opposite sense of the same-named flag in
        // PlayerGenerator.
        bool isCanConvertMyFormat = SubMarketListGenerator.useCheckVersion(listSubMarketDao);
        if (isCanConvertMyFormat) {
            // Patching must precede conversion because getCachedConvertListSubMarketEntry reads
            // Cost and TaxFeeAmount straight from the daos.
            if (lessCheckVersion(listSubMarketDao)) {
                // The return value is discarded because the dao is updated in place.
                applyConvertListSubMarketEntry(listSubMarketDao);
            }
            return SubMarketListGenerator.getCachedConvertListSubMarketEntry(listSubMarketDao);
        }
        // With no usable cache, the result is all 25 defaults, each closed and at level 0.
        return SubMarketListGenerator.getNewConvertListSubMarketEntry();
    }

    /// <summary>
    /// Generated sub market entries.
    /// </summary>
    private static List<SubMarketEntry> generateListBuildMarketEntries()
    {
        // Defines 25 sub markets with ids 0 to 24, matching their list index. Each starts at level
        // 0 and closed (false), with the shared ConstantTaxFeeOfSubMarket current and limit counts
        // and with per-market cost and seed constants. These ids are the keys the patch step
        // matches cached daos against, so changing one detaches that cached market from later
        // patches.
        List<SubMarketEntry> listSubMarketEntry = new List<SubMarketEntry>();
        // Entries differ only in id and per-market constants. The order here becomes the order of
        // a fresh list.
        listSubMarketEntry.Add(new SubMarketEntry(
            0,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_HOTOG_CEO,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_HOTOG_CEO,
            0,
            MARKET_TYPE.MARKET_HOTOG_CEO.ToString(),
            WORKER_TYPE.HOTOG_CEO.ToString(),
            ConstantCostOfSubMarket.HOTOG_CEO,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.HOTOG_CEO,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            1,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_QUICKBOARD_BIKER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_QUICKBOARD_BIKERS,
            0,
            MARKET_TYPE.MARKET_QUICKBOARD_BIKERS.ToString(),
            WORKER_TYPE.QUICKBOARD_BIKERS.ToString(),
            ConstantCostOfSubMarket.QUICKBOARD_BIKERS,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.QUICKBOARD_BIKERS,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            2,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER,
            0,
            MARKET_TYPE.MARKET_PUBERTY_MIDDLE_SCHOOLER.ToString(),
            WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(),
            ConstantCostOfSubMarket.PUBERTY_MIDDLE_SCHOOLER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.PUBERTY_MIDDLE_SCHOOLER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            3,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_CART_RACER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_CART_RACER,
            0,
            MARKET_TYPE.MARKET_CART_RACER.ToString(),
            WORKER_TYPE.CART_RACER.ToString(),
            ConstantCostOfSubMarket.CART_RACER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.CART_RACER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            4,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_PYRAMID_SELLER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_PYRAMID_SELLER,
            0,
            MARKET_TYPE.MARKET_PYRAMID_SELLER.ToString(),
            WORKER_TYPE.PYRAMID_SELLER.ToString(),
            ConstantCostOfSubMarket.PYRAMID_SELLER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.PYRAMID_SELLER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            5,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_GUITARIST,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_GUITARIST,
            0,
            MARKET_TYPE.MARKET_GUITARIST.ToString(),
            WORKER_TYPE.GUITARIST.ToString(),
            ConstantCostOfSubMarket.GUITARIST,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.GUITARIST,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            6,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_COFFEE_CEO,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_COFFEE_CEO,
            0,
            MARKET_TYPE.MARKET_COFFEE_CEO.ToString(),
            WORKER_TYPE.COFFEE_CEO.ToString(),
            ConstantCostOfSubMarket.COFFEE_CEO,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.COFFEE_CEO,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            7,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_PIZZA_CEO,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_PIZZA_CEO,
            0,
            MARKET_TYPE.MARKET_PIZZA_CEO.ToString(),
            WORKER_TYPE.PIZZA_CEO.ToString(),
            ConstantCostOfSubMarket.PIZZA_CEO,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.PIZZA_CEO,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            8,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_BOSS,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_BOSS,
            0,
            MARKET_TYPE.MARKET_BOSS.ToString(),
            WORKER_TYPE.BOSS.ToString(),
            ConstantCostOfSubMarket.BOSS,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.BOSS,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            9,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_HOMELESS,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_HOMELESS,
            0,
            MARKET_TYPE.MARKET_HOMELESS.ToString(),
            WORKER_TYPE.HOMELESS.ToString(),
            ConstantCostOfSubMarket.HOMELESS,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.HOMELESS,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            10,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_JOBLESS,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_JOBLESS,
            0,
            MARKET_TYPE.MARKET_JOBLESS.ToString(),
            WORKER_TYPE.JOBLESS.ToString(),
            ConstantCostOfSubMarket.JOBLESS,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.JOBLESS,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            11,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_ARTIST,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_ARTIST,
            0,
            MARKET_TYPE.MARKET_ARTIST.ToString(),
            WORKER_TYPE.ARTIST.ToString(),
            ConstantCostOfSubMarket.ARTIST,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.ARTIST,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            12,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_ACTOR,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_ACTOR,
            0,
            MARKET_TYPE.MARKET_ACTOR.ToString(),
            WORKER_TYPE.ACTOR.ToString(),
            ConstantCostOfSubMarket.ACTOR,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.ACTOR,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            13,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_PILOT,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_PILOT,
            0,
            MARKET_TYPE.MARKET_PILOT.ToString(),
            WORKER_TYPE.PILOT.ToString(),
            ConstantCostOfSubMarket.PILOT,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.PILOT,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            14,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_DEVELOPER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_DEVELOPER,
            0,
            MARKET_TYPE.MARKET_DEVELOPER.ToString(),
            WORKER_TYPE.DEVELOPER.ToString(),
            ConstantCostOfSubMarket.DEVELOPER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.DEVELOPER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            15,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_TEACHER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_TEACHER,
            0,
            MARKET_TYPE.MARKET_TEACHER.ToString(),
            WORKER_TYPE.TEACHER.ToString(),
            ConstantCostOfSubMarket.TEACHER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.TEACHER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            16,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_AMBULANCE_WORKER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_AMBULANCE_WORKER,
            0,
            MARKET_TYPE.MARKET_AMBULANCE_WORKER.ToString(),
            WORKER_TYPE.AMBULANCE_WORKER.ToString(),
            ConstantCostOfSubMarket.AMBULANCE_WORKER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.AMBULANCE_WORKER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            17,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_DEPARTMENT_STORE_CEO,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_DEPARTMENT_STORE_CEO,
            0,
            MARKET_TYPE.MARKET_DEPARTMENT_STORE_CEO.ToString(),
            WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(),
            ConstantCostOfSubMarket.DEPARTMENT_STORE_CEO,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.DEPARTMENT_STORE_CEO,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            18,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_BELLBOY,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_BELLBOY,
            0,
            MARKET_TYPE.MARKET_BELLBOY.ToString(),
            WORKER_TYPE.BELLBOY.ToString(),
            ConstantCostOfSubMarket.BELLBOY,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.BELLBOY,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            19,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_MARKTER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_MARKTER,
            0,
            MARKET_TYPE.MARKET_MARKTER.ToString(),
            WORKER_TYPE.MARKTER.ToString(),
            ConstantCostOfSubMarket.MARKTER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.MARKTER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            20,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_POLICE,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_POLICE,
            0,
            MARKET_TYPE.MARKET_POLICE.ToString(),
            WORKER_TYPE.POLICE.ToString(),
            ConstantCostOfSubMarket.POLICE,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.POLICE,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            21,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_FOOTBALL_PLATER,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_FOOTBALL_PLATER,
            0,
            MARKET_TYPE.MARKET_FOOTBALL_PLATER.ToString(),
            WORKER_TYPE.FOOTBALL_PLATER.ToString(),
            ConstantCostOfSubMarket.FOOTBALL_PLATER,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.FOOTBALL_PLATER,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            22,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_AIRLINE_CEO,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_AIRLINE_CEO,
            0,
            MARKET_TYPE.MARKET_AIRLINE_CEO.ToString(),
            WORKER_TYPE.AIRLINE_CEO.ToString(),
            ConstantCostOfSubMarket.AIRLINE_CEO,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.AIRLINE_CEO,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            23,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_JUDGE,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_JUDGE,
            0,
            MARKET_TYPE.MARKET_JUDGE.ToString(),
            WORKER_TYPE.JUDGE.ToString(),
            ConstantCostOfSubMarket.JUDGE,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.JUDGE,
            false
        ));
        listSubMarketEntry.Add(new SubMarketEntry(
            24,
            LanguageBase.KEY_LANGUAGE_SUB_MARKET_CANDIDATE,
            ConstantProfileOfSubMarket.PROFILE_SUB_MARKET_CANDIDATE,
            0,
            MARKET_TYPE.MARKET_CANDIDATE.ToString(),
            WORKER_TYPE.CANDIDATE.ToString(),
            ConstantCostOfSubMarket.CANDIDATE,
            ConstantTaxFeeOfSubMarket.TAXFEE_COUNT,
            ConstantTaxFeeOfSubMarket.TAXFEE_LIMITED_COUNT,
            ConstantSeedOfSubMarket.CANDIDATE,
            false
        ));
        // A market added to this list never reaches an existing cache, because both the patch and
        // the conversion iterate only the cached daos. Only a load without a usable cache gets it.
        return listSubMarketEntry;
    }
}
