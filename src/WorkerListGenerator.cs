/*
 * Builds the list of worker definitions the game uses, either from constant master values or from
 * a cached ListWorkerDao read through DataCacheMananger.Instance. loadListWorkerEntriesAndCaching
 * is the entry point. It loads the cache and uses it only when it exists and its version string
 * parses to a positive integer; otherwise it returns a new list from generateListWorkerEntries.
 * When GameUtils.checkUpdateCachedFile flags a usable cache, the cached workers' four price fields
 * are overwritten in place from the master list, matched by Id, and the cache object's Version is
 * set to the current constant before conversion. Every member is static and the class holds no
 * fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiningVillage;

public class WorkerListGenerator
{
    /// <summary>
    /// Returns the cached worker list when the cache manager reports that one exists, and null
    /// otherwise; useCheckVersion turns that null into the fresh-list path.
    /// </summary>
    private static ListWorkerDao loadListWorkerDao()
    {
        // The existence check comes first, so LoadListWorkData is only asked for data after the
        // cache manager has reported some.
        if (DataCacheMananger.Instance.ExistListWorkerData())
        {
            return DataCacheMananger.Instance.LoadListWorkData();
        }

        return null;
    }

    /// <summary>
    /// Decides whether the cached list may be used at all. It must be non-null, and its version
    /// string must parse through StringUtils.parseIntFromString to an integer above zero. For
    /// example, a stored version of "3" gives 3 and selects the cache path, while "0" gives 0 and
    /// makes the caller build a fresh list.
    /// </summary>
    private static bool useCheckVersion(ListWorkerDao listWorkerDao)
    {
        // The null test comes first and && short-circuits, so the version field is never read on a
        // null object.
        if ((listWorkerDao != null) && (0 < StringUtils.parseIntFromString(listWorkerDao.version)))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reports whether the cached list needs its prices refreshed. It passes the stored version and
    /// VERSION_Of_WORKER_CURRENTLY to GameUtils.checkUpdateCachedFile and returns that answer
    /// unchanged. It reads listWorkerDao without a null check, so it must only be called after
    /// useCheckVersion has returned true, as loadListWorkerEntriesAndCaching does.
    /// </summary>
    private static bool lessCheckVersion(ListWorkerDao listWorkerDao)
    {
        if (GameUtils.checkUpdateCachedFile(listWorkerDao.version,
            MiningVillage.ConstantCacheVersion.VERSION_Of_WORKER_CURRENTLY))
        {
            return true;
        }

        return false;
    }




    #region new entry


    /// <summary>
    /// Builds a result that holds only the master definitions from generateListWorkerEntries, so
    /// every worker starts at Level 0 and ToolLevel 1 with hasOpend false; no cached value is
    /// carried over.
    /// </summary>
    public static ListWorkerEntry getNewConvertListWorkerEntry()
    {
        return new ListWorkerEntry
        {
            WorkerEntries = generateListWorkerEntries()
        };
    }

    /// <summary>
    /// Refreshes an out-of-date cache in place. For each cached worker whose Id also appears in the
    /// master list, it copies the master Cost, Seed, ToolCost and ToolSeed onto the cached object
    /// and leaves every other field as it was. For example, a cached worker with Id 5 at Level 4
    /// keeps Level 4 but receives the price values of master entry 5. The same object is returned,
    /// so callers may ignore the return value.
    /// </summary>
    private static ListWorkerDao applyConvertListSubMarketEntry(ListWorkerDao listWorkerDao)
    {

        // The fresh master list is built here only as a lookup source; nothing keeps it once the
        // method returns.
        List<WorkerEntry> moldListWorkerEntries = generateListWorkerEntries();

        // The loop walks the cached list, not the master list. Master workers absent from the
        // cache are therefore not added, and the cached order is kept.
        for (int i = 0; i < listWorkerDao.listWorker.Count; i++)
        {
            WorkerDao cachedWorkerEntry = listWorkerDao.listWorker[i];
                
            // Null slots in the cached list are skipped rather than filled.
            if (cachedWorkerEntry != null)
            {
                // Matching is by Id, not by list position, so a cached list whose order differs
                // from the master list still receives the right prices.
                WorkerEntry moldWorkerEntry = findWorkerEntry(cachedWorkerEntry.Id, moldListWorkerEntries);

                // A cached worker whose Id has no master entry keeps its old prices.
                if (moldWorkerEntry != null)
                {
                    // Only these four price values are copied; Duration, Speed, Name, Profile,
                    // Level, ToolLevel, the open condition and hasOpend stay as cached.
                    cachedWorkerEntry.Cost = moldWorkerEntry.cost;
                    cachedWorkerEntry.Seed = moldWorkerEntry.Seed;
                    cachedWorkerEntry.ToolCost = moldWorkerEntry.ToolCost;
                    cachedWorkerEntry.ToolSeed = moldWorkerEntry.ToolSeed;
                }
            }
        }

        // The version is set only after every price has been copied. This method does not save the
        // object, so the new version exists only on the instance passed in.
        listWorkerDao.Version = MiningVillage.ConstantCacheVersion.VERSION_Of_WORKER_CURRENTLY;
        
        return listWorkerDao;
    }

    /// <summary>
    /// Linear search that returns the first master entry whose Id equals findId, or null when none
    /// does; with duplicate Ids the earliest entry wins. Against the 25-entry master list, each
    /// call does at most 25 comparisons.
    /// </summary>
    private static WorkerEntry findWorkerEntry(int findId, List<WorkerEntry> listWorkerEntries)
    {

        foreach (WorkerEntry workerEntry in listWorkerEntries)
        {
            if (findId == workerEntry.Id)
            {
                return workerEntry;
            }
        }

        // Null tells the refresh loop to leave that cached worker's prices untouched.
        return null;
    }
    #endregion // new entry



    #region cache

    /// <summary>
    /// Converts a cached ListWorkerDao into a ListWorkerEntry by creating one WorkerEntry per
    /// cached WorkerDao and copying all fourteen values, including Level, ToolLevel and hasOpend.
    /// listWorkerDao itself is read without a null check, so callers must pass an object;
    /// loadListWorkerEntriesAndCaching only calls this after useCheckVersion has confirmed it is
    /// non-null.
    /// </summary>
    public static ListWorkerEntry getCachedConvertListWorkerEntry(ListWorkerDao listWorkerDao)
    {
        // The result object is created up front, so a missing or empty cached list still yields a
        // ListWorkerEntry instance.
        var listWorkerEntry = new ListWorkerEntry();

        // When ListWorker is null or empty, WorkerEntries is never assigned here, and the result
        // keeps whatever default ListWorkerEntry gives it instead of falling back to the master
        // list.
        if ((listWorkerDao.ListWorker != null) && (0 < listWorkerDao.ListWorker.Count))
        {
            List<WorkerEntry> workerEntries = new List<WorkerEntry>();
            for (int i = 0; i < listWorkerDao.ListWorker.Count; i++)
            {
                // Unlike the refresh loop, this loop reads elements without a null check, so every
                // element of ListWorker must be non-null when this runs.
                WorkerDao data = listWorkerDao.ListWorker[i];
                // The fourteen arguments follow the same order as in generateListWorkerEntries,
                // with Level before Cost and Seed and ToolLevel before ToolCost and ToolSeed. Keep
                // the two call shapes in step whenever the WorkerEntry constructor changes.
                workerEntries.Add(new WorkerEntry(data.Id, data.Name, data.Profile, data.WorkerType, data.OpenConditionWorkerType, data.Duration, data.Speed, data.Level, data.Cost,
                    data.Seed, data.ToolLevel, data.ToolCost, data.ToolSeed, data.hasOpend));
            }
            // The list is attached only after it is fully built, so the result holds either the
            // complete conversion or no list assigned by this method.
            listWorkerEntry.WorkerEntries = workerEntries;
        }

        return listWorkerEntry;
    }
    #endregion // cache



    #region load from master

    /// <summary>
    /// Entry point that returns the worker list to use, with three outcomes. A missing cache, or a
    /// version that does not parse above zero, gives the fresh master list. A usable cache that
    /// checkUpdateCachedFile flags is refreshed in place and then converted. Any other usable cache
    /// is converted as stored.
    /// </summary>
    public static ListWorkerEntry loadListWorkerEntriesAndCaching()
    {
        // 1. load from cache 
        var listWorkerDao = loadListWorkerDao();

        // 1-1. use cache
        if (useCheckVersion(listWorkerDao))
        {
            // cache less version
            if (lessCheckVersion(listWorkerDao))
            {
                // The refresh changes listWorkerDao itself, which is why its return value can be
                // dropped and the next line still sees the new prices and version.
                applyConvertListSubMarketEntry(listWorkerDao);
            }
            // Both cache branches end here, so the result carries each cached worker's Level,
            // ToolLevel and hasOpend as stored.
            return getCachedConvertListWorkerEntry(listWorkerDao);
        }
        // 1-2. new read(no file, less check version)
        else
        {
            // Reached when loadListWorkerDao returned null or useCheckVersion rejected the stored
            // version; on this path any cached worker values are ignored, even when a cache
            // exists.
            return getNewConvertListWorkerEntry();
        }
    }
    #endregion // load from master


    /// <summary>
    /// Gets the list worker entries.
    /// </summary>
    /// <returns>The list worker entries.</returns>
    private static List<WorkerEntry> generateListWorkerEntries()
    {
        // Builds the master definitions from constants: 25 workers with Ids 0 to 24, added in Id
        // order so that each Id equals its index in the returned list. Every worker starts at
        // Level 0 and ToolLevel 1 with hasOpend false. The fifth argument is the WORKER_TYPE name
        // of the worker that gates this one, which forms a chain in which each worker names the
        // one added just before it.
        List<WorkerEntry> workerEntries = new List<WorkerEntry>();

        // This first worker is the only one whose open condition comes from
        // WORKER_TYPE_FOR_OPEN_WORKER_AT_FIRST rather than from another worker's type name, which
        // makes it the head of the chain.
        workerEntries.Add(new WorkerEntry(
                0,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO,
                MiningVillage.ConstantProfileOfWorker.PROFILE_HOTOG_CEO,
                WORKER_TYPE.HOTOG_CEO.ToString(),
                MiningVillage.ConstantWorker.WORKER_TYPE_FOR_OPEN_WORKER_AT_FIRST,
                MiningVillage.ConstantDurationOfWorker.DURATION_HOTOG_CEO,
                MiningVillage.ConstantSpeedOfWorker.SPEED_HOTOG_CEO,
                0,
                MiningVillage.ConstantCostOfWorker.HOTOG_CEO,
                MiningVillage.ConstantSeedOfWorker.HOTOG_CEO,
                1,
                MiningVillage.ConstantToolCostOfWorker.HOTOG_CEO,
                MiningVillage.ConstantToolSeedOfWorker.HOTOG_CEO,
                false)
            );
        // Id 1 is gated by HOTOG_CEO, the type added with Id 0, and every later entry follows the
        // same pattern. Inserting a worker therefore means giving it the next Id and updating the
        // open condition of the worker that follows it.
        workerEntries.Add(new WorkerEntry(
                1,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS,
                MiningVillage.ConstantProfileOfWorker.PROFILE_QUICKBOARD_BIKERS,
                WORKER_TYPE.QUICKBOARD_BIKERS.ToString(),
                WORKER_TYPE.HOTOG_CEO.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_QUICKBOARD_BIKERS,
                MiningVillage.ConstantSpeedOfWorker.SPEED_QUICKBOARD_BIKERS,
                0,
                MiningVillage.ConstantCostOfWorker.QUICKBOARD_BIKERS,
                MiningVillage.ConstantSeedOfWorker.QUICKBOARD_BIKERS,
                1,
                MiningVillage.ConstantToolCostOfWorker.QUICKBOARD_BIKERS,
                MiningVillage.ConstantToolSeedOfWorker.QUICKBOARD_BIKERS,
                false)
            );
        workerEntries.Add(new WorkerEntry(
                2,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_PUBERTY_MIDDLE_SCHOOLER,
                WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(),
                WORKER_TYPE.QUICKBOARD_BIKERS.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_PUBERTY_MIDDLE_SCHOOLER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_PUBERTY_MIDDLE_SCHOOLER,
                0,
                MiningVillage.ConstantCostOfWorker.PUBERTY_MIDDLE_SCHOOLER,
                MiningVillage.ConstantSeedOfWorker.PUBERTY_MIDDLE_SCHOOLER,
                1,
                MiningVillage.ConstantToolCostOfWorker.PUBERTY_MIDDLE_SCHOOLER,
                MiningVillage.ConstantToolSeedOfWorker.PUBERTY_MIDDLE_SCHOOLER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                3,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_CART_RACER,
                WORKER_TYPE.CART_RACER.ToString(),
                WORKER_TYPE.PUBERTY_MIDDLE_SCHOOLER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_CART_RACER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_CART_RACER,
                0,
                MiningVillage.ConstantCostOfWorker.CART_RACER,
                MiningVillage.ConstantSeedOfWorker.CART_RACER,
                1,
                MiningVillage.ConstantToolCostOfWorker.CART_RACER,
                MiningVillage.ConstantToolSeedOfWorker.CART_RACER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                4,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_PYRAMID_SELLER,
                WORKER_TYPE.PYRAMID_SELLER.ToString(),
                WORKER_TYPE.CART_RACER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_PYRAMID_SELLER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_PYRAMID_SELLER,
                0,
                MiningVillage.ConstantCostOfWorker.PYRAMID_SELLER,
                MiningVillage.ConstantSeedOfWorker.PYRAMID_SELLER,
                1,
                MiningVillage.ConstantToolCostOfWorker.PYRAMID_SELLER,
                MiningVillage.ConstantToolSeedOfWorker.PYRAMID_SELLER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                5,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST,
                MiningVillage.ConstantProfileOfWorker.PROFILE_GUITARIST,
                WORKER_TYPE.GUITARIST.ToString(),
                WORKER_TYPE.PYRAMID_SELLER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_GUITARIST,
                MiningVillage.ConstantSpeedOfWorker.SPEED_GUITARIST,
                0,
                MiningVillage.ConstantCostOfWorker.GUITARIST,
                MiningVillage.ConstantSeedOfWorker.GUITARIST,
                1,
                MiningVillage.ConstantToolCostOfWorker.GUITARIST,
                MiningVillage.ConstantToolSeedOfWorker.GUITARIST,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                6,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO,
                MiningVillage.ConstantProfileOfWorker.PROFILE_COFFEE_CEO,
                WORKER_TYPE.COFFEE_CEO.ToString(),
                WORKER_TYPE.GUITARIST.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_COFFEE_CEO,
                MiningVillage.ConstantSpeedOfWorker.SPEED_COFFEE_CEO,
                0,
                MiningVillage.ConstantCostOfWorker.COFFEE_CEO,
                MiningVillage.ConstantSeedOfWorker.COFFEE_CEO,
                1,
                MiningVillage.ConstantToolCostOfWorker.COFFEE_CEO,
                MiningVillage.ConstantToolSeedOfWorker.COFFEE_CEO,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                7,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO,
                MiningVillage.ConstantProfileOfWorker.PROFILE_PIZZA_CEO,
                WORKER_TYPE.PIZZA_CEO.ToString(),
                WORKER_TYPE.COFFEE_CEO.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_PIZZA_CEO,
                MiningVillage.ConstantSpeedOfWorker.SPEED_PIZZA_CEO,
                0,
                MiningVillage.ConstantCostOfWorker.PIZZA_CEO,
                MiningVillage.ConstantSeedOfWorker.PIZZA_CEO,
                1,
                MiningVillage.ConstantToolCostOfWorker.PIZZA_CEO,
                MiningVillage.ConstantToolSeedOfWorker.PIZZA_CEO,
                false)
            );


        // Type names come from WORKER_TYPE members through ToString, which yields the enum member
        // name, so renaming an enum member changes the stored type and open-condition strings.
        workerEntries.Add(new WorkerEntry(
                8,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS,
                MiningVillage.ConstantProfileOfWorker.PROFILE_BOSS,
                WORKER_TYPE.BOSS.ToString(),
                WORKER_TYPE.PIZZA_CEO.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_BOSS,
                MiningVillage.ConstantSpeedOfWorker.SPEED_BOSS,
                0,
                MiningVillage.ConstantCostOfWorker.BOSS,
                MiningVillage.ConstantSeedOfWorker.BOSS,
                1,
                MiningVillage.ConstantToolCostOfWorker.BOSS,
                MiningVillage.ConstantToolSeedOfWorker.BOSS,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                9,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS,
                MiningVillage.ConstantProfileOfWorker.PROFILE_HOMELESS,
                WORKER_TYPE.HOMELESS.ToString(),
                WORKER_TYPE.BOSS.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_HOMELESS,
                MiningVillage.ConstantSpeedOfWorker.SPEED_HOMELESS,
                0,
                MiningVillage.ConstantCostOfWorker.HOMELESS,
                MiningVillage.ConstantSeedOfWorker.HOMELESS,
                1,
                MiningVillage.ConstantToolCostOfWorker.HOMELESS,
                MiningVillage.ConstantToolSeedOfWorker.HOMELESS,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                10,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS,
                MiningVillage.ConstantProfileOfWorker.PROFILE_JOBLESS,
                WORKER_TYPE.JOBLESS.ToString(),
                WORKER_TYPE.HOMELESS.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_JOBLESS,
                MiningVillage.ConstantSpeedOfWorker.SPEED_JOBLESS,
                0,
                MiningVillage.ConstantCostOfWorker.JOBLESS,
                MiningVillage.ConstantSeedOfWorker.JOBLESS,
                1,
                MiningVillage.ConstantToolCostOfWorker.JOBLESS,
                MiningVillage.ConstantToolSeedOfWorker.JOBLESS,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                11,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST,
                MiningVillage.ConstantProfileOfWorker.PROFILE_ARTIST,
                WORKER_TYPE.ARTIST.ToString(),
                WORKER_TYPE.JOBLESS.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_ARTIST,
                MiningVillage.ConstantSpeedOfWorker.SPEED_ARTIST,
                0,
                MiningVillage.ConstantCostOfWorker.ARTIST,
                MiningVillage.ConstantSeedOfWorker.ARTIST,
                1,
                MiningVillage.ConstantToolCostOfWorker.ARTIST,
                MiningVillage.ConstantToolSeedOfWorker.ARTIST,
                false)
            );


        workerEntries.Add(new WorkerEntry(
                12,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR,
                MiningVillage.ConstantProfileOfWorker.PROFILE_ACTOR,
                WORKER_TYPE.ACTOR.ToString(),
                WORKER_TYPE.ARTIST.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_ACTOR,
                MiningVillage.ConstantSpeedOfWorker.SPEED_ACTOR,
                0,
                MiningVillage.ConstantCostOfWorker.ACTOR,
                MiningVillage.ConstantSeedOfWorker.ACTOR,
                1,
                MiningVillage.ConstantToolCostOfWorker.ACTOR,
                MiningVillage.ConstantToolSeedOfWorker.ACTOR,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                13,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT,
                MiningVillage.ConstantProfileOfWorker.PROFILE_PILOT,
                WORKER_TYPE.PILOT.ToString(),
                WORKER_TYPE.ACTOR.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_PILOT,
                MiningVillage.ConstantSpeedOfWorker.SPEED_PILOT,
                0,
                MiningVillage.ConstantCostOfWorker.PILOT,
                MiningVillage.ConstantSeedOfWorker.PILOT,
                1,
                MiningVillage.ConstantToolCostOfWorker.PILOT,
                MiningVillage.ConstantToolSeedOfWorker.PILOT,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                14,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_DEVELOPER,
                WORKER_TYPE.DEVELOPER.ToString(),
                WORKER_TYPE.PILOT.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_DEVELOPER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_DEVELOPER,
                0,
                MiningVillage.ConstantCostOfWorker.DEVELOPER,
                MiningVillage.ConstantSeedOfWorker.DEVELOPER,
                1,
                MiningVillage.ConstantToolCostOfWorker.DEVELOPER,
                MiningVillage.ConstantToolSeedOfWorker.DEVELOPER,
                false)
            );


        // These Ids are the keys the refresh uses to match cached workers, so changing an existing
        // Id here would stop the cached worker that had it from receiving new prices.
        workerEntries.Add(new WorkerEntry(
                15,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_TEACHER,
                WORKER_TYPE.TEACHER.ToString(),
                WORKER_TYPE.DEVELOPER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_TEACHER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_TEACHER,
                0,
                MiningVillage.ConstantCostOfWorker.TEACHER,
                MiningVillage.ConstantSeedOfWorker.TEACHER,
                1,
                MiningVillage.ConstantToolCostOfWorker.TEACHER,
                MiningVillage.ConstantToolSeedOfWorker.TEACHER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                16,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_AMBULANCE_WORKER,
                WORKER_TYPE.AMBULANCE_WORKER.ToString(),
                WORKER_TYPE.TEACHER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_AMBULANCE_WORKER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_AMBULANCE_WORKER,
                0,
                MiningVillage.ConstantCostOfWorker.AMBULANCE_WORKER,
                MiningVillage.ConstantSeedOfWorker.AMBULANCE_WORKER,
                1,
                MiningVillage.ConstantToolCostOfWorker.AMBULANCE_WORKER,
                MiningVillage.ConstantToolSeedOfWorker.AMBULANCE_WORKER,
                false)
            );


        workerEntries.Add(new WorkerEntry(
                17,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO,
                MiningVillage.ConstantProfileOfWorker.PROFILE_DEPARTMENT_STORE_CEO,
                WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(),
                WORKER_TYPE.AMBULANCE_WORKER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_DEPARTMENT_STORE_CEO,
                MiningVillage.ConstantSpeedOfWorker.SPEED_DEPARTMENT_STORE_CEO,
                0,
                MiningVillage.ConstantCostOfWorker.DEPARTMENT_STORE_CEO,
                MiningVillage.ConstantSeedOfWorker.DEPARTMENT_STORE_CEO,
                1,
                MiningVillage.ConstantToolCostOfWorker.DEPARTMENT_STORE_CEO,
                MiningVillage.ConstantToolSeedOfWorker.DEPARTMENT_STORE_CEO,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                18,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY,
                MiningVillage.ConstantProfileOfWorker.PROFILE_BELLBOY,
                WORKER_TYPE.BELLBOY.ToString(),
                WORKER_TYPE.DEPARTMENT_STORE_CEO.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_BELLBOY,
                MiningVillage.ConstantSpeedOfWorker.SPEED_BELLBOY,
                0,
                MiningVillage.ConstantCostOfWorker.BELLBOY,
                MiningVillage.ConstantSeedOfWorker.BELLBOY,
                1,
                MiningVillage.ConstantToolCostOfWorker.BELLBOY,
                MiningVillage.ConstantToolSeedOfWorker.BELLBOY,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                19,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_MARKTER,
                WORKER_TYPE.MARKTER.ToString(),
                WORKER_TYPE.BELLBOY.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_MARKTER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_MARKTER,
                0,
                MiningVillage.ConstantCostOfWorker.MARKTER,
                MiningVillage.ConstantSeedOfWorker.MARKTER,
                1,
                MiningVillage.ConstantToolCostOfWorker.MARKTER,
                MiningVillage.ConstantToolSeedOfWorker.MARKTER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                20,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE,
                MiningVillage.ConstantProfileOfWorker.PROFILE_POLICE,
                WORKER_TYPE.POLICE.ToString(),
                WORKER_TYPE.MARKTER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_POLICE,
                MiningVillage.ConstantSpeedOfWorker.SPEED_POLICE,
                0,
                MiningVillage.ConstantCostOfWorker.POLICE,
                MiningVillage.ConstantSeedOfWorker.POLICE,
                1,
                MiningVillage.ConstantToolCostOfWorker.POLICE,
                MiningVillage.ConstantToolSeedOfWorker.POLICE,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                21,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER,
                MiningVillage.ConstantProfileOfWorker.PROFILE_FOOTBALL_PLATER,
                WORKER_TYPE.FOOTBALL_PLATER.ToString(),
                WORKER_TYPE.POLICE.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_FOOTBALL_PLATER,
                MiningVillage.ConstantSpeedOfWorker.SPEED_FOOTBALL_PLATER,
                0,
                MiningVillage.ConstantCostOfWorker.FOOTBALL_PLATER,
                MiningVillage.ConstantSeedOfWorker.FOOTBALL_PLATER,
                1,
                MiningVillage.ConstantToolCostOfWorker.FOOTBALL_PLATER,
                MiningVillage.ConstantToolSeedOfWorker.FOOTBALL_PLATER,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                22,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO,
                MiningVillage.ConstantProfileOfWorker.PROFILE_AIRLINE_CEO,
                WORKER_TYPE.AIRLINE_CEO.ToString(),
                WORKER_TYPE.FOOTBALL_PLATER.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_AIRLINE_CEO,
                MiningVillage.ConstantSpeedOfWorker.SPEED_AIRLINE_CEO,
                0,
                MiningVillage.ConstantCostOfWorker.AIRLINE_CEO,
                MiningVillage.ConstantSeedOfWorker.AIRLINE_CEO,
                1,
                MiningVillage.ConstantToolCostOfWorker.AIRLINE_CEO,
                MiningVillage.ConstantToolSeedOfWorker.AIRLINE_CEO,
                false)
            );

        workerEntries.Add(new WorkerEntry(
                23,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE,
                MiningVillage.ConstantProfileOfWorker.PROFILE_JUDGE,
                WORKER_TYPE.JUDGE.ToString(),
                WORKER_TYPE.AIRLINE_CEO.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_JUDGE,
                MiningVillage.ConstantSpeedOfWorker.SPEED_JUDGE,
                0,
                MiningVillage.ConstantCostOfWorker.JUDGE,
                MiningVillage.ConstantSeedOfWorker.JUDGE,
                1,
                MiningVillage.ConstantToolCostOfWorker.JUDGE,
                MiningVillage.ConstantToolSeedOfWorker.JUDGE,
                false)
            );

        // Id 24 is the last worker and ends the chain; no entry names CANDIDATE as its open
        // condition.
        workerEntries.Add(new WorkerEntry(
                24,
                LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE,
                MiningVillage.ConstantProfileOfWorker.PROFILE_CANDIDATE,
                WORKER_TYPE.CANDIDATE.ToString(),
                WORKER_TYPE.JUDGE.ToString(),
                MiningVillage.ConstantDurationOfWorker.DURATION_CANDIDATE,
                MiningVillage.ConstantSpeedOfWorker.SPEED_CANDIDATE,
                0,
                MiningVillage.ConstantCostOfWorker.CANDIDATE,
                MiningVillage.ConstantSeedOfWorker.CANDIDATE,
                1,
                MiningVillage.ConstantToolCostOfWorker.CANDIDATE,
                MiningVillage.ConstantToolSeedOfWorker.CANDIDATE,
                false)
            );

        // A new list of new entries is created on every call, so changes one caller makes to its
        // result never reach another call's result.
        return workerEntries;
    }
}
