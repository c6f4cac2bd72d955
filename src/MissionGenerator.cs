/*
 * Produces a fixed list of four missions: sub market, worker, unit and mine. Each one is built
 * with false, an empty string and its profile constant, and nothing is read from or written to a
 * cache.
 */
using UnityEngine;
using System.Collections.Generic;
using MiningVillage;

public class MissionGenerator
{
    /// <summary>
    /// Returns a newly built list on every call; no stored data is consulted.
    /// </summary>
    public static List<MissionEntry> loadListMissionEntriesAndCaching ()
    {
        return generateListMissionEntries ();
    }

    public static List<MissionEntry> generateListMissionEntries ()
    {
        List<MissionEntry> list_missionEntry = new List<MissionEntry> ();
        list_missionEntry.Add (new MissionEntry (MISSION_TYPE.SUB_MARKET, false, string.Empty, ConstantMissionProfile.PROFILE_SUB_MARKET));
        list_missionEntry.Add (new MissionEntry (MISSION_TYPE.WORKER, false, string.Empty, ConstantMissionProfile.PROFILE_WORKER));
        list_missionEntry.Add (new MissionEntry (MISSION_TYPE.UNIT, false, string.Empty, ConstantMissionProfile.PROFILE_UNIT));
        list_missionEntry.Add (new MissionEntry (MISSION_TYPE.MINE, false, string.Empty, ConstantMissionProfile.PROFILE_MINE));
        return list_missionEntry;
    }
}
