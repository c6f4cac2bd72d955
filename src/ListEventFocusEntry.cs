/*
 * Keeps a list of focus entries keyed by focus type and subtype and builds missing ones on demand.
 * FindEntry returns the matching entry, adding one with no transform when none exists, and raises
 * the collect-focus event whenever the entry still lacks a transform. FocusingEntry looks the
 * entry up through FindEntry, then raises the focusing event.
 */
using System.Collections.Generic;
using MiningVillage;
using UnityEngine;

public class ListEventFocusEntry
{
    private List<EventFocusEntry> eventFocusEntries;

    public ListEventFocusEntry()
    {
        eventFocusEntries = new List<EventFocusEntry>();
    }

    public List<EventFocusEntry> EventFocusEntries
    {
        get
        {
            return eventFocusEntries;
        }
        set
        {
            eventFocusEntries = value;
        }
    }

    public void clear()
    {
        // The setter accepts null, so clearing skips a null list.
        if (eventFocusEntries != null)
        {
            eventFocusEntries.Clear();
        }
    }


    public EventFocusEntry FindEntry(FOCUS_TYPE focusType, int focusSubType)
    {
        if (eventFocusEntries == null)
        {
            AppLogger.getDefault().error("ListEventFocusEntry findEventFocusEntry failed get entry");
            return null;
        }

        EventFocusEntry entry = eventFocusEntries.Find(item => item.FocusType == focusType && item.FocusSubType == focusSubType);
        // An existing entry with no transform is sent for collection again, so every lookup
        // retries until a transform is set.
        if (entry == null || entry.FocusTransform == null)
        {
            if (entry == null)
            {
                entry = new EventFocusEntry(focusType, focusSubType, null);
                // The entry is stored before the collect call, so repeated lookups reuse it
                // instead of adding duplicates.
                eventFocusEntries.Add(entry);
            }
            MiningVillage.ObjectBus.OnObjectCollectFocus(entry);
        }
        return entry;
    }

    public void FocusingEntry(FOCUS_TYPE focusType, int focusSubType)
    {
        EventFocusEntry entry = FindEntry(focusType, focusSubType);
        // Happens only when the list is null, since FindEntry otherwise creates the entry.
        if (entry == null)
        {
            AppLogger.getDefault().error("ListEventFocusEntry Focusing failed get entry");
            return;
        }
        MiningVillage.ObjectBus.OnObjectFocusing(entry);
    }



}
