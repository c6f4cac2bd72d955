/// <summary>
/// Numbers the sound effects, music tracks and sound channels. The home enums reserve 0 for NULL
/// and end with a MAX_COUNT counter.
/// </summary>
public enum BASE_SOUND_TYPE
{
    BUTTON_CLICK = 0,
}

public enum HOME_MUSIC_TYPE
{
    NULL = 0,
    HOME_BACKGROUND = 1,
    HOME_OPENING = 2,
    HOME_DIALOG = 3,
    /// <summary>
    /// MAX_COUNT is one past the last track, so it counts NULL as well and equals 4 here.
    /// </summary>
    MAX_COUNT = 4,
}

public enum HOME_SOUND_TYPE
{
    NULL = 0,
    EFFECT_FAIL = 1,
    EFFECT_BUTTON = 2,
    EFFECT_SHOW = 3,
    EFFECT_HIDE = 4,
    EFFECT_NEXT = 5,
    EVENT_DRAGON_TALK = 6,
    EVENT_WORKER_TALK = 7,
    MINE_TOUCH = 8,
    MINE_MINING_ZIRCON = 9,
    MINE_MINING_DIAMOND = 10,
    BATTLE_BACKGROUND = 11,
    BATTLE_UPGRADE_PICKAXE = 12,
    MERCHANT_BACKGROUND = 13,
    MERCHANT_BUY = 14,
    WAREHOUSE_UPGRADE = 15,
    WAREHOUSE_COLLECT = 16,
    WORKER_UPGRADE = 17,
    WORKER_CREATE = 18,
    MARKET_UPGRADE = 19,
    MARKET_COLLECT = 20,
    MARKET_COLLECT_ALL = 21,
    SMITHY_UPGRADE = 22,
    BOOSTER_START = 23,
    BOOSTER_END = 24,
    MAX_COUNT = 25,
}

public enum SOUND_TYPE
{
    MUSIC = 0,
    AUDIO = 1,
}
