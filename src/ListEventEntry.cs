/*
 * Loads four groups of events (open, story, worker and market) from their generator classes and
 * keeps each group both as a list and in an EventCache. Each list is then rebuilt from its cache.
 * Open and story caches are keyed by the event Id as text, while worker and market caches are
 * keyed by EventSubTrigger. Open and story lookups scan their lists and return the first match in
 * list order. Worker and market lookups read their cache directly by sub-trigger. Everything is
 * loaded inside the constructor, and clear empties it without reloading.
 */
using System.Collections.Generic;
using MiningVillage;
using System;
using UnityEngine;

public class ListEventEntry
{
    /// <summary>
    /// After an update method runs, each list holds whatever EventCache.convertToList returned for
    /// the matching cache.
    /// </summary>
    private List<EventEntry> eventDialogueOpenEntries;
    private List<EventEntry> eventDialogueStoryEntries;
    private List<EventEntry> eventDialogueWorkerEntries;
    private List<EventEntry> eventDialogueMarketEntries;


    /// <summary>
    /// The worker and market caches answer the sub-trigger lookups below. The open and story caches
    /// are only used to rebuild their lists.
    /// </summary>
    private EventCache eventDialogueOpenCache;
    private EventCache eventDialogueStoryCache;
    private EventCache eventDialogueWorkerCache;
    private EventCache eventDialogueMarketCache;


    public ListEventEntry()
    {
        eventDialogueOpenEntries = new List<EventEntry>();
        eventDialogueStoryEntries = new List<EventEntry>();

        eventDialogueWorkerEntries = new List<EventEntry>();
        eventDialogueMarketEntries = new List<EventEntry>();


        // Each cache exists before generateEventCache runs, because the update methods write into
        // these caches.
        eventDialogueOpenCache = new EventCache(20);
        eventDialogueStoryCache = new EventCache(30);
        eventDialogueWorkerCache = new EventCache(30);
        eventDialogueMarketCache = new EventCache(30);

        // The empty lists created above are replaced by the generators' lists inside
        // generateEventCache.
        generateEventCache();
    }

    /// <summary>
    /// Keeps the same list and cache objects but empties them, so every find method then returns
    /// null until the data is loaded again.
    /// </summary>
    public void clear()
    {
        eventDialogueOpenEntries.Clear();
        eventDialogueStoryEntries.Clear();

        eventDialogueWorkerEntries.Clear();
        eventDialogueMarketEntries.Clear();

        eventDialogueOpenCache.clear();
        eventDialogueStoryCache.clear();
        eventDialogueWorkerCache.clear();
        eventDialogueMarketCache.clear();
    }

    /// <summary>
    /// The lists must be loaded before the update calls, because each update reads its source list
    /// from the instance passed in, which here is this object.
    /// </summary>
    private void generateEventCache()
    {
        eventDialogueOpenEntries = EventDialogueOpenGenerator.loadListEventEntriesAndCaching();
        eventDialogueStoryEntries = EventDialogueStoryGenerator.loadListEventEntriesAndCaching();

        eventDialogueWorkerEntries = EventDialogueWorkerGenerator.loadListEventEntriesAndCaching();
        eventDialogueMarketEntries = EventDialogueMarketGenerator.loadListEventEntriesAndCaching();

        // The source and target are this same object, and each update reassigns the list field
        // during its loop. The foreach evaluates the list only once, so the reassignment does not
        // change which list is being walked.
        updateListDialogueOpenCache(this);
        updateListDialogueStoryCache(this);

        updateListEventDialogueWorkerCache(this);
        updateListEventDialogueMarketCache(this);

    }

    /// <summary>
    /// Stores each open entry under its Id as text, then rebuilds eventDialogueOpenEntries from the
    /// cache. For example, entries with Ids 3, 5 and 3 produce only two keys, "3" and "5", and the
    /// last entry with Id 3 is the one written to key "3".
    /// </summary>
    public void updateListDialogueOpenCache(ListEventEntry listEventEntry)
    {
        if (listEventEntry == null || listEventEntry.eventDialogueOpenEntries == null)
        {
            return;
        }
        try
        {
            foreach (EventEntry item in listEventEntry.eventDialogueOpenEntries)
            {
                String key = item.Id.ToString();
                if (item == null || key == null)
                {
                    continue;
                }

                // Both branches below end by storing item under key. The lookup only chooses which
                // branch runs, and the cached value is never merged with item.
                EventEntry tempEntry = eventDialogueOpenCache.get(key);

                if (tempEntry != null)
                {
                    tempEntry = item;
                    eventDialogueOpenCache.put(key, tempEntry);
                }
                else
                {
                    eventDialogueOpenCache.put(key, item);
                }

                // The list is rebuilt after every put, so when the loop ends it matches the cache
                // after the last entry.
                eventDialogueOpenEntries = eventDialogueOpenCache.convertToList();
            }
        }
        catch (Exception e)
        {
            // An exception stops the remaining entries and is only logged. Entries already put
            // stay in the cache.
            AppLogger.getDefault().error(e.Message);
        }


    }

    /// <summary>
    /// Works the same way as the open update, keyed by Id, but for the story list and cache.
    /// </summary>
    public void updateListDialogueStoryCache(ListEventEntry listEventEntry)
    {
        if (listEventEntry == null || listEventEntry.eventDialogueStoryEntries == null)
        {
            return;
        }
        try
        {
            foreach (EventEntry item in listEventEntry.eventDialogueStoryEntries)
            {
                String key = item.Id.ToString();
                if (item == null || key == null)
                {
                    continue;
                }

                EventEntry tempEntry = eventDialogueStoryCache.get(key);

                if (tempEntry != null)
                {
                    tempEntry = item;
                    eventDialogueStoryCache.put(key, tempEntry);
                }
                else
                {
                    eventDialogueStoryCache.put(key, item);
                }

                eventDialogueStoryEntries = eventDialogueStoryCache.convertToList();
            }
        }
        catch (Exception e)
        {
            AppLogger.getDefault().error(e.Message);
        }


    }

    /// <summary>
    /// Keys are EventSubTrigger values, and entries whose sub-trigger is null are skipped. Two
    /// worker events with the same sub-trigger but different levels share one key, so the cache
    /// keeps only one event per sub-trigger.
    /// </summary>
    public void updateListEventDialogueWorkerCache(ListEventEntry listEventEntry)
    {
        if (listEventEntry == null || listEventEntry.EventDialogueWorkerEntries == null)
        {
            return;
        }
        try
        {
            foreach (EventEntry item in listEventEntry.EventDialogueWorkerEntries)
            {
                String key = item.EventSubTrigger;
                if (item == null || key == null)
                {
                    continue;
                }

                EventEntry tempEntry = eventDialogueWorkerCache.get(key);

                if (tempEntry != null)
                {
                    tempEntry = item;
                    eventDialogueWorkerCache.put(key, tempEntry);
                }
                else
                {
                    eventDialogueWorkerCache.put(key, item);
                }

                // The property setter writes the same field that the guard and loop read. The loop
                // keeps walking the list it started with.
                EventDialogueWorkerEntries = eventDialogueWorkerCache.convertToList();
            }
        }
        catch (Exception e)
        {
            AppLogger.getDefault().error(e.Message);
        }

    }

    /// <summary>
    /// Works the same way as the worker update, keyed by EventSubTrigger, for the market list and
    /// cache.
    /// </summary>
    public void updateListEventDialogueMarketCache(ListEventEntry listEventEntry)
    {
        if (listEventEntry == null || listEventEntry.EventDialogueMarketEntries == null)
        {
            return;
        }
        try
        {
            foreach (EventEntry item in listEventEntry.EventDialogueMarketEntries)
            {
                String key = item.EventSubTrigger;
                if (item == null || key == null)
                {
                    continue;
                }

                EventEntry tempEntry = eventDialogueMarketCache.get(key);

                if (tempEntry != null)
                {
                    tempEntry = item;
                    eventDialogueMarketCache.put(key, tempEntry);
                }
                else
                {
                    eventDialogueMarketCache.put(key, item);
                }

                EventDialogueMarketEntries = eventDialogueMarketCache.convertToList();
            }
        }
        catch (Exception e)
        {
            AppLogger.getDefault().error(e.Message);
        }
    }

    /// <summary>
    /// Returns the first open event in list order whose EventSubTrigger matches, at any level.
    /// Input that StringUtils.isBlank reports as blank returns null without scanning.
    /// </summary>
    public EventEntry findEventOpenEntryByEventSubTrigger(String subTrigger)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueOpenEntries)
        {
            if (String.Equals(item.EventSubTrigger, subTrigger))
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Same scan as above, but the level must match exactly.
    /// </summary>
    public EventEntry findEventOpenEntryByEventSubTrigger(String subTrigger, int level)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueOpenEntries)
        {
            if (String.Equals(item.EventSubTrigger, subTrigger) && item.EventLevel == level)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Matches on OpenSubTrigger instead of EventSubTrigger, and ignores level.
    /// </summary>
    public EventEntry findEventOpenEntryByOpenSubTrigger(String openSubTrigger)
    {
        if (StringUtils.isBlank(openSubTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueOpenEntries)
        {
            if (String.Equals(item.OpenSubTrigger, openSubTrigger))
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first entry in list order whose level is above the given one, which is not
    /// necessarily the next level up. For example, if the list holds levels 3 and then 2 and level
    /// is 1, the level-3 entry is returned.
    /// </summary>
    public EventEntry findEventOpenEntryByOpenningSubTriggerAtNextLevel(String subTrigger, int level)
    {

        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueOpenEntries)
        {
            if (String.Equals(item.EventSubTrigger, subTrigger) && item.EventLevel > level)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Scans the story list, not the open list, and returns the first entry in list order whose
    /// level is strictly greater than the given one.
    /// </summary>
    public EventEntry findEventOpenEntryByStorySubTriggerAtNextLevel(String subTrigger, int level)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueStoryEntries)
        {
            if (String.Equals(item.EventSubTrigger, subTrigger) && item.EventLevel > level)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the story event whose sub-trigger matches and whose level equals the given one.
    /// </summary>
    public EventEntry findEventStoryEntryByEventSubTrigger(String subTrigger, int level)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        foreach (var item in eventDialogueStoryEntries)
        {
            if (String.Equals(item.EventSubTrigger, subTrigger) && item.EventLevel == level)
            {
                return item;
            }
        }

        return null;

    }

    /// <summary>
    /// Reads the worker cache by its sub-trigger key and does not scan the list. Because that cache
    /// holds one event per sub-trigger, there is no level argument.
    /// </summary>
    public EventEntry findEventOpenWorkerEntryBySubTrigger(String subTrigger)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        return eventDialogueWorkerCache.get(subTrigger);
    }

    /// <summary>
    /// Reads the market cache directly by sub-trigger key, in the same way as the worker lookup.
    /// </summary>
    public EventEntry findEventOpenSubMarketEntryBySubTrigger(String subTrigger)
    {
        if (StringUtils.isBlank(subTrigger))
        {
            return null;
        }

        return eventDialogueMarketCache.get(subTrigger);
    }

    /// <summary>
    /// These setters replace only the lists. Worker and market lookups read the caches, so a
    /// replaced list has no effect on them until its update method runs.
    /// </summary>
    public List<EventEntry> EventDialogueOpenEntries
    {
        get
        {
            return eventDialogueOpenEntries;
        }
        set
        {
            eventDialogueOpenEntries = value;
        }
    }

    public List<EventEntry> EventDialogueStoryEntries
    {
        get
        {
            return eventDialogueStoryEntries;
        }
        set
        {
            eventDialogueStoryEntries = value;
        }
    }

    public List<EventEntry> EventDialogueWorkerEntries
    {
        get
        {
            return eventDialogueWorkerEntries;
        }
        set
        {
            eventDialogueWorkerEntries = value;
        }
    }

    public List<EventEntry> EventDialogueMarketEntries
    {
        get
        {
            return eventDialogueMarketEntries;
        }
        set
        {
            eventDialogueMarketEntries = value;
        }
    }



}
