/*
 * Keeps one shared ListEventFocusEntry in a lazily created, lock-guarded singleton. Its lookup and
 * focus calls are passed straight through to that list.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public sealed class ObjectManager
{
    private static readonly object padlock = new object();
    private static ObjectManager defaultInstance;
    private ListEventFocusEntry listEventFocusEntry = new ListEventFocusEntry();

    private ObjectManager()
    {
        listEventFocusEntry.clear();
    }

    public static ObjectManager Instance
    {
        get
        {
            lock (padlock)
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new ObjectManager();
                }

                return defaultInstance;
            }
        }
    }

    public ListEventFocusEntry ListEventFocusEntry
    {
        get { return listEventFocusEntry; }
        // Replacing the list here redirects every later FindEntry and FocusingEntry call to the
        // new list.
        set { listEventFocusEntry = value; }
    }



    public EventFocusEntry FindEntry(FOCUS_TYPE focusType, int focusSubType)
    {
        return this.ListEventFocusEntry.FindEntry(focusType, focusSubType);
    }

    public void FocusingEntry(FOCUS_TYPE focusType, int focusSubType)
    {
        this.ListEventFocusEntry.FocusingEntry(focusType, focusSubType);
    }
}
