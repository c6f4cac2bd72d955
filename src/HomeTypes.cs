/// <summary>
/// Numbers the home scene's buildings, camera focus targets, panels, market customers, character
/// profiles, workers and worker walking directions.
/// </summary>
public enum BUILD_TYPE
{
    BUILD_WARE_HOUSE = 0,
    BUILD_MAN_POWER = 1,
    BUILD_MARKET = 2,
    BUILD_SMITHY = 3,
    BUILD_MERCHANT = 4,
    BUILD_DRAGON_GATE = 5,
}

public enum FOCUS_TYPE
{
    PROLOG = 0,
    CAMP_FIRE = 1,
    MINE = 2,
    EVENT_PLANT = 3,
    EVENT_KIEL = 4,
    MAN_POWER = 5,
    WAREHOUSE = 6,
    MARKET = 7,
    SMITHY = 8,
    WORKER = 9,
    BUILDING = 10,
    MERCHANT = 11,
    ORE = 12,
    UNIT = 13,
    KIEL = 14,
    WAY_LEFT = 15,
    WAY_RIGHT = 16,
}

public enum HOME_PANEL_CONTROLLER
{
    TOP = 0,
    HIDE = 1,
    HOTKEY = 2,
    MISSION = 3,
    MINE = 4,
    UNIT = 5,
    WAREHOUSE = 6,
    MAN_POWER = 7,
    MARKET = 8,
    SMITHY = 9,
    MERCHANT = 10,
    PICKAXE = 11,
    ASSISTANT = 12,
    ADVER = 13,
    STORY = 14,
    SETTING = 15,
}

/// <summary>
/// Lists the same twenty-five characters in the same order as WORKER_TYPE does from HOTOG_CEO on,
/// but starting at 0. A market value is therefore one less than the worker value of the same name:
/// MARKET_PILOT is 13, and WORKER_TYPE.PILOT is 14.
/// </summary>
internal enum MARKET_TYPE
{
    MARKET_HOTOG_CEO = 0,
    MARKET_QUICKBOARD_BIKERS = 1,
    MARKET_PUBERTY_MIDDLE_SCHOOLER = 2,
    MARKET_CART_RACER = 3,
    MARKET_PYRAMID_SELLER = 4,
    MARKET_GUITARIST = 5,
    MARKET_COFFEE_CEO = 6,
    MARKET_PIZZA_CEO = 7,
    MARKET_BOSS = 8,
    MARKET_HOMELESS = 9,
    MARKET_JOBLESS = 10,
    MARKET_ARTIST = 11,
    MARKET_ACTOR = 12,
    MARKET_PILOT = 13,
    MARKET_DEVELOPER = 14,
    MARKET_TEACHER = 15,
    MARKET_AMBULANCE_WORKER = 16,
    MARKET_DEPARTMENT_STORE_CEO = 17,
    MARKET_BELLBOY = 18,
    MARKET_MARKTER = 19,
    MARKET_POLICE = 20,
    MARKET_FOOTBALL_PLATER = 21,
    MARKET_AIRLINE_CEO = 22,
    MARKET_JUDGE = 23,
    MARKET_CANDIDATE = 24,
}

/// <summary>
/// DRAGGON is inserted at 1 after OWNNER, so each later entry sits one above the worker value of
/// the same character; for example, PROFILE_TYPE.PILOT is 15 and WORKER_TYPE.PILOT is 14. The
/// part-time entries stand where the worker enum has CEO names.
/// </summary>
internal enum PROFILE_TYPE
{
    OWNNER = 0,
    DRAGGON = 1,
    HOTDOG_PARTTIME = 2,
    QUICKBOARD_BIKERS = 3,
    PUBERTY_MIDDLE_SCHOOLER = 4,
    CART_RACER = 5,
    PYRAMID_SELLER = 6,
    GUITARIST = 7,
    COFFEE_PARTTIME = 8,
    PIZZA_PARTTIME = 9,
    BOSS = 10,
    HOMELESS = 11,
    JOBLESS = 12,
    ARTIST = 13,
    ACTOR = 14,
    PILOT = 15,
    DEVELOPER = 16,
    TEACHER = 17,
    AMBULANCE_WORKER = 18,
    DEPARTMENT_STORE_CEO = 19,
    BELLBOY = 20,
    MARKTER = 21,
    POLICE = 22,
    FOOTBALL_PLATER = 23,
    AIRLINE_CEO = 24,
    JUDGE = 25,
    CANDIDATE = 26,
}

namespace MiningVillage {
/// <summary>
/// OWNNER takes 0, and the twenty-five other characters follow at 1 to 25.
/// </summary>
internal enum WORKER_TYPE
{
    OWNNER = 0,
    HOTOG_CEO = 1,
    QUICKBOARD_BIKERS = 2,
    PUBERTY_MIDDLE_SCHOOLER = 3,
    CART_RACER = 4,
    PYRAMID_SELLER = 5,
    GUITARIST = 6,
    COFFEE_CEO = 7,
    PIZZA_CEO = 8,
    BOSS = 9,
    HOMELESS = 10,
    JOBLESS = 11,
    ARTIST = 12,
    ACTOR = 13,
    PILOT = 14,
    DEVELOPER = 15,
    TEACHER = 16,
    AMBULANCE_WORKER = 17,
    DEPARTMENT_STORE_CEO = 18,
    BELLBOY = 19,
    MARKTER = 20,
    POLICE = 21,
    FOOTBALL_PLATER = 22,
    AIRLINE_CEO = 23,
    JUDGE = 24,
    CANDIDATE = 25,
}
}

public enum WORKER_WAY_DIRECT
{
    RIGHT = 0,
    LEFT = 1,
    /// <summary>
    /// TOTAL_COUNT is the number of directions, 2.
    /// </summary>
    TOTAL_COUNT = 2,
}
