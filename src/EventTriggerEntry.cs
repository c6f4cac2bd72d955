/*
 * A plain record of when an event opens (openTrigger, openSubTrigger, openLevel) and what starts
 * it (eventTrigger, eventSubTrigger, eventLevel), plus an id and name. The properties are plain
 * get and set with no checks. Unlike EventEntry, it has an opening level and holds no dialogue or
 * prolog lines.
 */
using MiningVillage;
using UnityEngine;

public class EventTriggerEntry
{
    /// <summary>
    /// id has no property, so only the constructor can set it and no outside code can read it.
    /// </summary>
    private int id = 0;
    private string name = string.Empty;
    private string openTrigger = string.Empty;
    private string openSubTrigger = string.Empty;
    private int openLevel = 0;
    private string eventTrigger = string.Empty;
    private string eventSubTrigger = string.Empty;
    private int eventLevel = 0;

    /// <summary>
    /// The opening group of arguments comes before the event group here, which is the reverse of
    /// EventEntry's constructor. The strings have matching types, so swapping the groups still
    /// compiles, and arguments must be placed carefully.
    /// </summary>
    public EventTriggerEntry(int id, string name, string openTrigger, string openSubTrigger, int openLevel, string eventTrigger, string eventSubTrigger, int eventLevel)
    {
        this.id = id;
        this.name = name;
        this.openTrigger = openTrigger;
        this.openSubTrigger = openSubTrigger;
        this.openLevel = openLevel;
        this.eventTrigger = eventTrigger;
        this.eventSubTrigger = eventSubTrigger;
        this.eventLevel = eventLevel;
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

    public int OpenLevel
    {
        get
        {
            return openLevel;
        }
        set
        {
            openLevel = value;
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


}
