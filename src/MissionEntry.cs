/*
 * Builds one row of the mission list from live game state. refreshMission picks a routine by
 * mission type, and each routine reads PlayerManager and either switches the mission off or fills
 * in its name, profile image path and condition. Mine and unit missions look up the event that
 * opens at the next level above a tracked level and show current against required level. Worker
 * and sub-market missions need only a ready entry and hide the condition. The returned Active flag
 * tells the caller whether to show the row.
 */
using MiningVillage;


public class MissionEntry 
{
    public MISSION_TYPE missionType; public bool active; 
    public int activeViewOrder;

    public string missionName = string.Empty;
    public string missionProfile = string.Empty;
    public bool conditionView; public string conditionDesc = string.Empty;
    public int conditionHave; public int conditionNeed;

    public MissionEntry(MISSION_TYPE missionType, bool active, string missionName, string missionProfile)
    {
        this.missionType = missionType;
        this.active = active;
        this.missionName = missionName;
        this.missionProfile = missionProfile;
    }
    /* ================================= */
    /* ===== [ getter && setter ]   ==== */
    /* ================================= */
    public MISSION_TYPE MissionType { get => missionType; set => missionType = value; }
    public bool Active { get => active; set => active = value; }
    public int ActiveViewOrder { get => activeViewOrder; set => activeViewOrder = value; }
    public string MissionName { get => missionName; set => missionName = value; }
    public string MissionProfile { get => missionProfile; set => missionProfile = value; }
    public bool ConditionView { get => conditionView; set => conditionView = value; }
    public string ConditionDesc { get => conditionDesc; set => conditionDesc = value; }
    public int ConditionHave { get => conditionHave; set => conditionHave = value; }
    public int ConditionNeed { get => conditionNeed; set => conditionNeed = value; }

    public bool refreshMission()
    {
        // Types other than the four handled leave every field unchanged, so the returned Active is
        // whatever it was before.
        if (MissionType == MISSION_TYPE.MINE)
        {
            refreshEntryMine();
        }else if(MissionType == MISSION_TYPE.UNIT)
        {
            refreshEntryUnit();
        }else if (MissionType == MISSION_TYPE.WORKER)
        {
            refreshEntryWorker();
        }else if(missionType == MISSION_TYPE.SUB_MARKET)
        {
            refreshEntrySubMarket();
        }

        // 갱신 해야하는지 flag return
        return Active;
    }

    void refreshEntryMine()
    {
        // The mission switches off when there is no mine entry or the mine is not open. On this
        // and every other early return only Active changes; the old name and condition values stay
        // in place.
        MineEntry findMineEntry = PlayerManager.Instance.findMineEntry();

        // 활성화 가능 여부
        if (null == findMineEntry ||  findMineEntry.Active == false)
        { this.Active = false; return; }

        ListEventEntry listEventEntry = PlayerManager.Instance.ListEventEntry;

        // Finds the event opened by the mine trigger at the level after the current pickLevel.
        // Null means no further level is waiting, so the mission is hidden.
        EventEntry eventEnry = listEventEntry.findEventOpenEntryByOpenningSubTriggerAtNextLevel(
        EVENT_SUB_TRIGGER.MINE.ToString(), findMineEntry.PickLevel);

        // 활성화 가능 여부
        if (null == eventEnry)
        { this.Active = false; return; }

        // 변경 가능 해야함으로 모두 갱신
        this.Active = true;
        this.MissionName = LanguageManager.getDefault().GetTextForMission(eventEnry.Name);
        this.missionProfile = ConstantMissionProfile.PROFILE_MINE;
        this.ConditionView = true;
        // The condition text is "Lv ", with ConditionHave set to the current pickLevel and
        // ConditionNeed to the level at which the event opens.
        this.ConditionDesc = "Lv ";
        this.ConditionHave = findMineEntry.pickLevel;
        this.ConditionNeed = eventEnry.EventLevel;
    }

    /// <summary>
    /// Requires enemy generation to be on and a story ally to exist. It then tracks that ally's
    /// healthLevel against the next event opened by the KIEL story trigger.
    /// </summary>
    void refreshEntryUnit()
    {
        // 활성화 가능 여부
        if (false ==PlayerManager.Instance.BattleEntry.GenerateEnemy)
        { this.Active = false; return; }
        UnitEntry allyUnitEntry = PlayerManager.Instance.BattleEntry.apiFindAllyByStory();


        // 활성화 가능 여부
        if (allyUnitEntry == null)
        { this.Active = false; return; }

        ListEventEntry listEventEntry = PlayerManager.Instance.ListEventEntry;

        EventEntry eventEnry = listEventEntry.findEventOpenEntryByStorySubTriggerAtNextLevel(
        EVENT_SUB_TRIGGER_STORY.KIEL.ToString(), allyUnitEntry.healthLevel);

        // 활성화 가능 여부
        if (null == eventEnry)
        { this.Active = false; return; }

        // 변경 가능 해야함으로 모두 갱신
        this.Active = true;
        this.MissionName = LanguageManager.getDefault().GetTextForMission(eventEnry.Name);
        this.missionProfile = ConstantMissionProfile.PROFILE_UNIT;
        this.ConditionView = true;
        this.ConditionDesc = "Lv ";
        // healthLevel plays the role here that pickLevel plays for the mine mission.
        this.ConditionHave = allyUnitEntry.healthLevel;
        this.ConditionNeed = eventEnry.EventLevel;
    }

    void refreshEntryWorker()
    {
        // Any worker returned as ready activates the mission. Its name is localized and its
        // profile file name is appended to the worker image path.
        WorkerEntry listAtWoker = PlayerManager.Instance.apiFindWorkerByListAtReady();

        // 활성화 가능 여부
        if (null == listAtWoker)
        { this.Active = false; return; }

        // 변경 가능 해야함으로 모두 갱신
        this.Active = true;
        this.MissionName = LanguageManager.getDefault().GetTextForWorker(listAtWoker.Name);
        this.MissionProfile = ConstantProfile.IMG_PROFILE_WORKER_PATH + listAtWoker.Profile;
        // Worker and sub-market missions have no level goal, so the view flag is off and both
        // counts are zeroed.
        this.ConditionView = false;
        this.ConditionDesc = string.Empty;
        this.ConditionHave = 0;
        this.ConditionNeed = 0;
    }

    void refreshEntrySubMarket()
    {
        #region # sub market target setting

        // Mirrors the worker branch, using the sub-market returned by
        // apiFindSubMarketByListAtReady and the build text table.
        SubMarketEntry listyAtSubMarket = PlayerManager.Instance.apiFindSubMarketByListAtReady();

        // 활성화 가능 여부
        if (null == listyAtSubMarket)
        { this.Active = false; return; }

        #endregion

        #region # mission target setting

        // 변경 가능 해야함으로 모두 갱신
        this.Active = true;
        this.MissionName = LanguageManager.getDefault().GetTextForBuild(listyAtSubMarket.Name);
        this.MissionProfile = ConstantProfile.IMG_PROFILE_SUBMARKET_PATH + listyAtSubMarket.Profile;
        this.ConditionView = false;
        this.ConditionDesc = string.Empty;
        this.ConditionHave = 0;
        this.ConditionNeed = 0;

        #endregion
    }

    public override string ToString()
    {
        // Leaves out missionProfile and conditionDesc.
        return " active : " + active.ToString() + " , activeViewOrder : " + activeViewOrder.ToString() + " , missionType : " + missionType.ToString() + " , missionName : " + missionName + " , conditionView : " + conditionView.ToString() + " , conditionHave : " + conditionHave.ToString() + " , conditionNeed : " + conditionNeed.ToString();
    }
}
