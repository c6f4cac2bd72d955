/*
 * A data record for one game event: id, type, name, an event trigger and sub-trigger with a level,
 * and an opening trigger and sub-trigger. It holds either a list of prolog lines or a list of
 * dialogue lines. The list it holds depends on which constructor built it, and the other list
 * stays null until it is set through its property. ListEventEntry stores these records in caches
 * keyed by Id or EventSubTrigger. Its lookups match on EventSubTrigger, OpenSubTrigger and
 * EventLevel.
 */
using System.Collections.Generic;
using System;
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;


public class EventEntry
{
    private int id = 0;
    private String type = string.Empty;
    private string name = string.Empty;
    private string eventTrigger = string.Empty;
    private string eventSubTrigger = string.Empty;
    private string openTrigger = string.Empty;
    private string openSubTrigger = string.Empty;
    private int eventLevel = 0;

    /// <summary>
    /// Only one of these two lists is filled by a constructor. Anyone reading the other one must
    /// check it for null.
    /// </summary>
    private List<EventDialogueEntry> eventDialogueEntries;
    private List<EventPrologEntry> eventPrologEntries;

    /// <summary>
    /// Builds a prolog-style event. The constructors differ only in the element type of the last
    /// list, so passing a bare null there is ambiguous and will not compile.
    /// </summary>
    public EventEntry(int id, string type, string name, string eventTrigger, string eventSubTrigger, int eventLevel, string openTrigger, string openSubTrigger, List<EventPrologEntry> eventPrologEntries)
    {
        this.id = id;
        this.type = type;
        this.name = name;
        this.eventTrigger = eventTrigger;
        this.eventSubTrigger = eventSubTrigger;
        this.eventLevel = eventLevel;
        this.openTrigger = openTrigger;
        this.openSubTrigger = openSubTrigger;
        this.eventPrologEntries = eventPrologEntries;
    }

    /// <summary>
    /// Builds a dialogue-style event. eventPrologEntries stays null.
    /// </summary>
    public EventEntry(int id, string type, string name, string eventTrigger, string eventSubTrigger, int eventLevel, string openTrigger, string openSubTrigger, List<EventDialogueEntry> eventDialogueEntries)
    {
        this.id = id;
        this.type = type;
        this.name = name;
        this.eventTrigger = eventTrigger;
        this.eventSubTrigger = eventSubTrigger;
        this.eventLevel = eventLevel;
        this.openTrigger = openTrigger;
        this.openSubTrigger = openSubTrigger;
        this.eventDialogueEntries = eventDialogueEntries;
    }

    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }

    public string Type
    {
        get
        {
            return type;
        }
        set
        {
            type = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public string OpenTrigger
    {
        get
        {
            return openTrigger;
        }
        set
        {
            openTrigger = value;
        }
    }

    public string OpenSubTrigger
    {
        get
        {
            return openSubTrigger;
        }
        set
        {
            openSubTrigger = value;
        }
    }

    /// <summary>
    /// ListEventEntry compares this level either for equality or as strictly greater than a given
    /// level.
    /// </summary>
    public int EventLevel
    {
        get
        {
            return eventLevel;
        }
        set
        {
            eventLevel = value;
        }
    }


    public string EventTrigger
    {
        get
        {
            return eventTrigger;
        }
        set
        {
            eventTrigger = value;
        }
    }

    public string EventSubTrigger
    {
        get
        {
            return eventSubTrigger;
        }
        set
        {
            eventSubTrigger = value;
        }
    }

    public List<EventPrologEntry> EventPrologEntries
    {
        get
        {
            return eventPrologEntries;
        }
        set
        {
            eventPrologEntries = value;
        }
    }

    public List<EventDialogueEntry> EventDialogueEntries
    {
        get
        {
            return eventDialogueEntries;
        }
        set
        {
            eventDialogueEntries = value;
        }
    }



    /// <summary>
    /// The count covers only dialogue entries. An event built with prolog entries therefore prints
    /// "count : 0" even when its prolog list has items.
    /// </summary>
    public override string ToString()
    {
        int count = eventDialogueEntries != null ? eventDialogueEntries.Count : 0;
        return " EventEntry > id : " + id + " , name : " + name + " , type : " + type + " , eventTrigger : " + eventTrigger + " , count : " + count;
    }
}
