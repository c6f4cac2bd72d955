/*
 * Holds the mission list produced by MissionGenerator and works on it in place. Missions are found
 * by MISSION_TYPE through a linear search. Refreshing one mission or all of them is followed by
 * renumbering the display order of the active missions, and apiCountActiveMission counts the
 * active ones.
 */
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;
using Player;

public class ListMissionEntry
{
    ///////////////////////////////////////////////////////////////////////////
    private List<MissionEntry> missionEntries;

    ///////////////////////////////////////////////////////////////////////////
    #region #### getter setter ####
    public List<MissionEntry> MissionEntries
    {
        get { return missionEntries; }
        set { missionEntries = value; }
    }

    public int MissionEntriesCount
    {
        get
        {
            // This is the only member that tolerates a null list. The others read
            // missionEntries.Count directly.
            if (missionEntries != null)
            {
                return missionEntries.Count;
            }
            return 0;
        }
    }
    #endregion

    ///////////////////////////////////////////////////////////////////////////
    #region #### constructor ####
    public ListMissionEntry()
    {
        missionEntries = new List<MissionEntry>();
        // The empty list created above is replaced at once by the generator's list.
        this.generateEventCache();
    }
    #endregion

    ///////////////////////////////////////////////////////////////////////////
    private void generateEventCache()
    {
        this.missionEntries
            = MissionGenerator.loadListMissionEntriesAndCaching();
    }

    ///////////////////////////////////////////////////////////////////////////
    public MissionEntry apiFindMission(MISSION_TYPE missionType)
    {
        int countMission = missionEntries.Count;

        for (int index = 0; index < countMission; index++)
        {
            // The first mission with a matching type wins, and null is returned when none matches.
            if (missionEntries[index].MissionType == missionType)
            {
                return missionEntries[index];
            }
        }

        return null;
    }

    ///////////////////////////////////////////////////////////////////////////

    public void apiRefreshMission(MISSION_TYPE missionType)
    {
        MissionEntry findMission = this.apiFindMission(missionType);

        if (findMission != null)
        {
            findMission.refreshMission();
            // The view order is renumbered only when the mission was found.
            this.refreshMissionViewOrder();
        }
    }

    public void apiRefreshMissions()
    {
        int countMission = missionEntries.Count;

        for (int index = 0; index < countMission; index++)
        {
            missionEntries[index].refreshMission();
        }
        this.refreshMissionViewOrder();
    }

    private void refreshMissionViewOrder()
    {
        int countMission = missionEntries.Count;
        // Active missions get consecutive orders in list order, so active missions at indices 0, 2
        // and 3 get 0, 1 and 2. Inactive missions keep whatever ActiveViewOrder they had before.
        int activeOrder = 0;

        for (int index = 0; index < countMission; index++)
        {
            if (missionEntries[index].Active)
            {
                missionEntries[index].ActiveViewOrder = activeOrder++;
            }
        }
    }

    /////////////////////////////////////////////////////////////////
    public int apiCountActiveMission()
    {
        int countActiveMission = 0;
        int countMission = missionEntries.Count;

        for (int index = 0; index < countMission; index++)
        {
            // Counts the same Active flag that refreshMissionViewOrder uses for numbering.
            if (missionEntries[index].Active)
            {
                countActiveMission++;
            }
        }

        return countActiveMission;
    }
}
