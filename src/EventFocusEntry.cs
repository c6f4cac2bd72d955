/*
 * Pairs a focus kind (a FOCUS_TYPE plus an integer subtype) with the scene Transform to focus on.
 * ListEventFocusEntry finds these entries by the type and subtype pair, and can create one with a
 * null Transform that is filled in later.
 */
using MiningVillage;
using UnityEngine;

public class EventFocusEntry
{
    private FOCUS_TYPE focusType = FOCUS_TYPE.CAMP_FIRE;
    private int focusSubType = 0;
    private Transform focusTransform = null;

    public EventFocusEntry(FOCUS_TYPE focusType, int focusSubType, Transform focusTransform)
    {
        this.focusType = focusType;
        this.focusSubType = focusSubType;
        this.focusTransform = focusTransform;
    }

    public FOCUS_TYPE FocusType
    {
        get
        {
            return focusType;
        }
        set
        {
            focusType = value;
        }
    }

    public int FocusSubType
    {
        get
        {
            return focusSubType;
        }
        set
        {
            focusSubType = value;
        }
    }

    public Transform FocusTransform
    {
        get
        {
            return focusTransform;
        }
        set
        {
            focusTransform = value;
        }
    }

    /// <summary>
    /// This reads focusTransform.position, so calling it on an entry whose Transform is still null
    /// throws.
    /// </summary>
    public override string ToString()
    {
        return " EventFocusEntry > focusType : " + focusType.ToString() +
               " , focusSubType : " + focusSubType.ToString() +
               " , focusTransform : " + focusTransform.position.ToString();
    }


}
