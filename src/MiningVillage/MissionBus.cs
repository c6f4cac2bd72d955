/*
 * Relays that a mission's progress may have changed, by MISSION_TYPE.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace MiningVillage
{
    public static class MissionBus
    {
        public static event OnResponseForUpdateResultOfMissionDelegate onResponseForUpdateResultOfMission;
        public static void OnResponseForUpdateResultOfMission(MISSION_TYPE missionType)
        {
            if (onResponseForUpdateResultOfMission != null)
            {
                onResponseForUpdateResultOfMission(missionType);
            }
        }
    }
}
