/*
 * Binds the mission list: one MissionContent card per mission, bound to its MISSION_TYPE. All
 * missions are refreshed before the first binding; afterwards each MissionBus update refreshes the
 * mission of that type and redraws the cards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiningVillage;

public class MissionScrollController : ScrollController {

    List<MissionEntry> missionEntries;

    void MissionBus_OnResponseForUpdateResultOfMission(MISSION_TYPE missionType)
    {
        PlayerManager.Instance.ListMissionEntry.apiRefreshMission(missionType);
        BindContents();
    }

    void Awake()
    {
        // Subscribed in Awake, before Start, so updates reach the panel even when Start returns
        // early on an empty list; OnDestroy removes the handler so the static event drops this
        // object.
        MissionBus.onResponseForUpdateResultOfMission += MissionBus_OnResponseForUpdateResultOfMission;
    }

    void OnDestroy()
    {
        MissionBus.onResponseForUpdateResultOfMission -= MissionBus_OnResponseForUpdateResultOfMission;
    }

    void Start ()
    {
        missionEntries = PlayerManager.Instance.ListMissionEntry.MissionEntries;

        if (missionEntries == null || missionEntries.Count <= 0) return;

        // Sized once, from the count at Start: with card width w and 4 missions the contents are
        // 4w wide.
        ApplyContentsRectWidth(ConstantPrefab.MISSION_CONTENT, missionEntries.Count);
        StartCoroutine(InitContents());
    }

    IEnumerator InitContents()
    {
        // The 0.1 s wait counts scaled time, so it does not end while Time.timeScale is 0.
        yield return new WaitForSeconds(0.1f);
        PlayerManager.Instance.ListMissionEntry.apiRefreshMissions();
        BindContents();
    }

    void BindContents()
    {
        missionEntries = PlayerManager.Instance.ListMissionEntry.MissionEntries;
        var index = 0;
        foreach (var entry in missionEntries)
        {
            // index++ advances even when a card fails to bind, so mission i always sits at x =
            // w·i; a null content is logged and skipped in InitMissionContent.
            InitMissionContent(entry, CreateContentWidth(ConstantPrefab.MISSION_CONTENT, index++));
        }
    }

    void InitMissionContent(MissionEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("MissionScrollController InitMissionContent null content");
            return;
        }
        MissionContent missionContent = content.GetComponent<MissionContent>();
        missionContent.ContentType = entry.MissionType;
        missionContent.DisplayContent(entry);
    }
}
