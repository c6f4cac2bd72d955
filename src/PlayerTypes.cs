/// <summary>
/// Names what changed for the player, the sources of jewels, materials, reward items and resources,
/// the reward booster kinds and the direction of a change.
/// </summary>
public enum PLAYER_CHANGED_TARGET
{
    RESOURCE = 0,
    JEWELRY = 1,
    REWARD_ITEM = 2,
}

public enum PLAYER_JEWELRY_ACQUIRE_TARGET
{
    MINE = 0,
    MERCHANT = 1,
}

public enum PLAYER_MATERIAL_ITEM_ACQUIRE_TARGET
{
    INVENTORY = 0,
}

public enum PLAYER_REWARD_ITEM_ACQUIRE_TARGET
{
    ADVER = 0,
    BATTLE = 1,
    BOOST_WORKER = 2,
    BOOST_MINE = 3,
}

public enum PLAYER_SOURCE_ACQUIRE_TARGET
{
    WHERE_HOUSE = 0,
    MARKET = 1,
    MINE = 2,
    MANPOWER = 3,
    ASSISTANT = 4,
    BATTLE = 5,
}

public enum REWARD_ITEM_TYPE
{
    REWARD_BOOSTER_MINING = 0,
    REWARD_BOOSTER_WORKER = 1,
}

/// <summary>
/// The values are the sign of a change: -1, 0 or +1.
/// </summary>
public enum SOURCE_CHANGE_STATE
{
    DECREAGE = -1,
    NOCHANGE = 0,
    INCREAGE = 1,
}
