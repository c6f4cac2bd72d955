/*
 * Declares the mining village's shared vocabulary: enums naming event triggers and sub-triggers,
 * highlight targets, items, materials, bubble notifications, resource bonuses, units and missions,
 * plus callback signatures for sound, music, event requests and results, focusing, ore visibility,
 * camera shake and splash loading. No type here holds state or runs logic. Every enum uses default
 * numbering from zero, so in the enums that open with NULL, that member is 0 and is also what an
 * unset field of that type holds.
 */
using UnityEngine;

namespace MiningVillage
{
    // 06-06 [MINING VILLAGE 이벤트 트리거]    
    public enum EVENT_TRIGGER
    {        
        /// <summary>
        /// Value 0, so default(EVENT_TRIGGER) is NULL; the rest count up to MARKET = 5.
        /// </summary>
        NULL,
        PROLOG,
        OPEN,
        STORY,
        WORKER,
        MARKET
    }

    /// <summary>
    /// Numbered from NULL = 0 to UNIT = 16, for example MINE = 7; MARKET is 13 here but 5 in
    /// EVENT_TRIGGER, so the two enums do not convert into each other by value.
    /// </summary>
    public enum EVENT_SUB_TRIGGER
    {
        // OPEN
        NULL,
        PROLOG,
        OPENING,
        PLANT,
        MOTHER,
        BREATH,
        ZIRCON,
        MINE,
        GOODBUY,
        HACHLING,
        MERCHANT,
        MANPOWER,
        WAREHOUSE,
        MARKET,
        SMITHY,
        BATTLE,
        UNIT,
    }

    public enum EVENT_SUB_TRIGGER_STORY
    {
        // STORY
        NULL,
        KIEL,
    }

    /// <summary>
    /// After NULL = 0 come 25 OPEN_ members numbered 1 to 25, from OPEN_HOTOG_CEO = 1 to
    /// OPEN_CANDIDATE = 25.
    /// </summary>
    public enum EVENT_SUB_TRIGGER_WORKER
    {
        // WORKER        
        NULL,
        OPEN_HOTOG_CEO,
        OPEN_QUICKBOARD_BIKERS,
        OPEN_PUBERTY_MIDDLE_SCHOOLER,
        OPEN_CART_RACER,
        OPEN_PYRAMID_SELLER,
        OPEN_GUITARIST,
        OPEN_COFFEE_CEO,
        OPEN_PIZZA_CEO,
        OPEN_BOSS,
        OPEN_HOMELESS,
        OPEN_JOBLESS,
        OPEN_ARTIST,
        OPEN_ACTOR,
        OPEN_PILOT,
        OPEN_DEVELOPER,
        OPEN_TEACHER,
        OPEN_AMBULANCE_WORKER,
        OPEN_DEPARTMENT_STORE_CEO,
        OPEN_BELLBOY,
        OPEN_MARKTER,
        OPEN_POLICE,
        OPEN_FOOTBALL_PLATER,
        OPEN_AIRLINE_CEO,
        OPEN_JUDGE,
        OPEN_CANDIDATE
    }

    /// <summary>
    /// Lists the same names as EVENT_SUB_TRIGGER_WORKER in the same order, so each OPEN_MARKET_
    /// member has the value of its OPEN_ counterpart, for example OPEN_MARKET_PILOT = OPEN_PILOT =
    /// 14; reordering either list breaks that match.
    /// </summary>
    public enum EVENT_SUB_TRIGGER_MARKET
    {
        // MARKET
        NULL,
        OPEN_MARKET_HOTOG_CEO,
        OPEN_MARKET_QUICKBOARD_BIKERS,
        OPEN_MARKET_PUBERTY_MIDDLE_SCHOOLER,
        OPEN_MARKET_CART_RACER,
        OPEN_MARKET_PYRAMID_SELLER,
        OPEN_MARKET_GUITARIST,
        OPEN_MARKET_COFFEE_CEO,
        OPEN_MARKET_PIZZA_CEO,
        OPEN_MARKET_BOSS,
        OPEN_MARKET_HOMELESS,
        OPEN_MARKET_JOBLESS,
        OPEN_MARKET_ARTIST,
        OPEN_MARKET_ACTOR,
        OPEN_MARKET_PILOT,
        OPEN_MARKET_DEVELOPER,
        OPEN_MARKET_TEACHER,
        OPEN_MARKET_AMBULANCE_WORKER,
        OPEN_MARKET_DEPARTMENT_STORE_CEO,
        OPEN_MARKET_BELLBOY,
        OPEN_MARKET_MARKTER,
        OPEN_MARKET_POLICE,
        OPEN_MARKET_FOOTBALL_PLATER,
        OPEN_MARKET_AIRLINE_CEO,
        OPEN_MARKET_JUDGE,
        OPEN_MARKET_CANDIDATE,
    }
    // 06-06 [MINING VILLAGE 이벤트 타입]    
    public enum EVENT_TYPE
    {
        /// <summary>
        /// PROLOG = 0 is the default value, as this enum has no NULL member.
        /// </summary>
        PROLOG,
        DIALOG
    }

    // 06-12 [MINING VILLAGE 시스템 이벤트 버블]    
    public enum HIGHLIGHT_TYPE
    {
        NULL,
        MINE,
        UNIT
    }

    public delegate void OnRequestEventForHighlightDelegate(HIGHLIGHT_TYPE highlightType);

    /// <summary>
    /// Has no NULL member, so ITEM_NAME_BACKET = 0 is also the default value; FEATHER is 5.
    /// </summary>
    public enum ITEM_TYPE
    {
        ITEM_NAME_BACKET,
        ITEM_NAME_EXTRA_TOOL,
        ITEM_NAME_HERB,
        ITEM_NAME_WEAPON,
        ITEM_NAME_SHIELD,
        ITEM_NAME_FEATHER,        
    }

    /// <summary>
    /// Same order as ITEM_TYPE, so each MATERIAL_NAME_ member shares its value, 0 to 5, with the
    /// matching ITEM_NAME_ member.
    /// </summary>
    public enum MATERIAL_TYPE
    {
        MATERIAL_NAME_BACKET,
        MATERIAL_NAME_EXTRA_TOOL,
        MATERIAL_NAME_HERB,
        MATERIAL_NAME_WEAPON,
        MATERIAL_NAME_SHIELD,
        MATERIAL_NAME_FEATHER,        
    }

    /// <summary>
    /// The MATERIAL_ members run 6 to 11 in MATERIAL_TYPE order, so MATERIAL_BACKET = 6 while
    /// MATERIAL_NAME_BACKET = 0; the two line up by number only with an offset of 6.
    /// </summary>
    public enum BUBBLE_NOTIFICATION_TYPE
    {
        NULL,
        LEVEL,
        HEALTH,
        ZIRCON,
        JEWELRY,
        REWARD_ITEM,
        MATERIAL_BACKET,
        MATERIAL_EXTRA_TOOL,
        MATERIAL_HERB,
        MATERIAL_WEAPON,
        MATERIAL_SHIELD,
        MATERIAL_FEATHER,                
    }

    /// <summary>
    /// ZIRCON is 1 here and in RESOURCE_BONUS_TYPE but 3 in BUBBLE_NOTIFICATION_TYPE, so these
    /// enums do not convert into each other by number.
    /// </summary>
    public enum BUBBLE_TEXT_TYPE
    {
        NULL,
        ZIRCON
    }

    /// <summary>
    /// REWARD_ITEM is 3 here but 5 in BUBBLE_NOTIFICATION_TYPE.
    /// </summary>
    public enum RESOURCE_BONUS_TYPE
    {
        NULL,
        ZIRCON,
        DIAMOND,
        REWARD_ITEM
    }

    /// <summary>
    /// NULL = 0, then 14 unit kinds from GOLD_HATCHLING = 1 to RED_DRAGON = 14.
    /// </summary>
    public enum UNIT_TYPE
    {
        NULL,
        GOLD_HATCHLING,
        GOLD_DRAGON_LOOKIE,
        GOLD_DRAGON,
        HATCHLING,
        GHOST,
        BAT,
        CACTUS_MONSTER,
        PLANT_MONSTER,
        SKELETON_KNIGHT,
        SKELETON_MAGE,
        SKELETON_ARCHER,
        ROCK_GOLEM,
        DEATH_KNIGHT,
        RED_DRAGON,                
    }

    public enum UNIT_IDENTIFY_TYPE
    {
        NULL,
        ALLY,
        ENEMY
    }

    /// <summary>
    /// MINE = 0 is the default value, as there is no NULL member.
    /// </summary>
    public enum MISSION_TYPE
    {
        MINE,
        UNIT,
        WORKER,
        SUB_MARKET,
        /// <summary>
        /// Equals 4, the count of members above it; a member added before it moves it to 5.
        /// </summary>
        MAX_COUNT
    }

    /// <summary>
    /// audioSource defaults to null, so a call through this delegate may pass only the sound type.
    /// </summary>
    public delegate void OnPlaySoundIncludeAudioSourceDelegate(HOME_SOUND_TYPE homeSoundType, AudioSource audioSource = null);
    public delegate void OnPlayMusicDelegate(HOME_MUSIC_TYPE homeMusicType);
    public delegate void OnTouchSoundOfSourceDelegate(string type);
    public delegate void OnAdjustSoundDelegate(string type, float value);

    public delegate void OnRequestEventForPrologDelegate(string eventName);
    /// <summary>
    /// Trigger and sub-trigger arrive as strings, not as the enums above, so the compiler cannot
    /// check that a name matches a member.
    /// </summary>
    public delegate void OnRequestEventForOpenDelegate(string trigger, string subTrigger, int level);
    /// <summary>
    /// Same parameters as the delegate above but a separate type, so an instance of one cannot be
    /// assigned to the other.
    /// </summary>
    public delegate void OnRequestEventPreForOpenDelegate(string trigger, string subTrigger, int level);
    public delegate void OnRequestEventForStoryDelegate(string trigger, string subTrigger, int level);
    public delegate void OnRequestEventPreForStoryDelegate(string trigger, string subTrigger, int level);
    /// <summary>
    /// Unlike the open and story requests, worker and sub-market requests carry no level.
    /// </summary>
    public delegate void OnRequestEventForOpenWorkerDelegate(string trigger, string subTrigger);
    public delegate void OnRequestEventForOpenSubMarketDelegate(string trigger, string subTrigger);
    public delegate void OnResponseEventDelegate(EventEntry eventEntry);
    /// <summary>
    /// The done callbacks take the entry matching their event: EventEntry for story and open,
    /// WorkerEntry and SubMarketEntry for worker and sub-market openings.
    /// </summary>
    public delegate void OnRequestEventDoneForStoryDelegate(EventEntry eventEntry);
    public delegate void OnRequestEventDoneForOpenDelegate(EventEntry eventEntry);
    public delegate void OnRequestEventDoneForOpenWorkerDelegate(WorkerEntry workerEntry);
    public delegate void OnRequestEventDoneForOpenSubMarketDelegate(SubMarketEntry submarketEntry);
    public delegate void OnResponseForUpdateResultOfMissionDelegate(MISSION_TYPE missionType);
    public delegate void OnObjectFocusingDelegate(EventFocusEntry entry);
    public delegate void OnObjectCollectFocusDelegate(EventFocusEntry entry);
    /// <summary>
    /// Pairs an ore number with an active flag; this signature sets no range for oreNum.
    /// </summary>
    public delegate void OnOreSetActiveDelegate(int oreNum, bool active);
    public delegate void OnObjectShakeCamDelegate();
    public delegate void OnLoadedSplashDelegate();
}
