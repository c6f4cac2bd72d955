/*
 * Fills a set of keyed string tables with Korean display text, one dictionary per game area:
 * common labels, missions, units, pickaxe tools, workers, buildings and rented places, opening and
 * story dialogue, worker dialogue, panels, battle results and items. The constructor leaves every
 * table empty. init() fills them by calling each init method in turn, and each of those methods
 * adds entries to its own dictionary only. The keys are constants reached through LanguageBase
 * rather than declared here, and some values are sentence fragments meant to sit next to other
 * text. Dictionary.Add rejects a key that is already present, so the tables can be filled only
 * once per instance.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Marks the class as serializable. The dictionary contents come only from the init methods below,
/// never from field initializers or this attribute.
/// </summary>
[System.Serializable]
public class LanguageSpanish : LanguageBase
{
    /// <summary>
    /// Nothing in this class adds to this list, so after init() it is still empty. It is the only
    /// collection here that init() does not touch.
    /// </summary>
    public List<string> Tips = new List<string>();

    /// <summary>
    /// Holds shared labels, jewel names, settings captions and notification text. It also holds the
    /// assistant-tool description, which is not stored in AssistantMessages. Keys must be unique
    /// within this dictionary only. The same key constant could sit in another table without a
    /// clash, because every table is a separate Dictionary.
    /// </summary>
    public Dictionary<string, string> CommonMessages = new Dictionary<string, string>();
    /// <summary>
    /// Mission titles keyed by mission constants. initMission is the only method that fills it.
    /// </summary>
    public Dictionary<string, string> MissionMessages = new Dictionary<string, string>();
    /// <summary>
    /// Names of player, monster and NPC units. initUnit is the only method that fills it.
    /// </summary>
    public Dictionary<string, string> UnitMessages = new Dictionary<string, string>();
    /// <summary>
    /// Pickaxe names, 30 in all, filled by initAssistant. The shared description for these tools
    /// lives in CommonMessages instead.
    /// </summary>
    public Dictionary<string, string> AssistantMessages = new Dictionary<string, string>();
    /// <summary>
    /// Worker display names, filled by initWork. A lookup here uses the WORKER_NAME constants, not
    /// the SUB_MARKET ones that share the same worker suffixes.
    /// </summary>
    public Dictionary<string, string> WorkerMessages = new Dictionary<string, string>();
    /// <summary>
    /// Scripted opening-scene lines, filled by initOpening. Keys follow an _OPEN_OF_ pattern with a
    /// numbered suffix for each line of a scene.
    /// </summary>
    public Dictionary<string, string> OpeningMessages = new Dictionary<string, string>();
    /// <summary>
    /// Hatchling story monologue, willbe and ending lines, filled by initStory.
    /// </summary>
    public Dictionary<string, string> StoryMessages = new Dictionary<string, string>();
    /// <summary>
    /// Worker arrival and departure dialogue. Unlike most tables, its keys use the KEY_EVENT_
    /// prefix rather than KEY_LANGUAGE_.
    /// </summary>
    public Dictionary<string, string> DialogueMessages = new Dictionary<string, string>();
    /// <summary>
    /// Building names and the names of the places each worker can rent. Both groups are filled by
    /// initBuild.
    /// </summary>
    public Dictionary<string, string> BuildMessages = new Dictionary<string, string>();
    /// <summary>
    /// Panel captions and descriptions. Some entries are fragments that need other text joined
    /// before them.
    /// </summary>
    public Dictionary<string, string> PanelMessages = new Dictionary<string, string>();
    /// <summary>
    /// Battle win and loss messages. It holds only two entries.
    /// </summary>
    public Dictionary<string, string> BattleMessages = new Dictionary<string, string>();
    /// <summary>
    /// Item names, item description prefixes, and the item max-level notification.
    /// </summary>
    public Dictionary<string, string> ItemMessages = new Dictionary<string, string>();

    /// <summary>
    /// Does no work. Every dictionary is empty until init() runs, so before that an indexer lookup
    /// throws KeyNotFoundException and TryGetValue returns false.
    /// </summary>
    public LanguageSpanish()
    {

    }

    /// <summary>
    /// Fills all twelve dictionaries. Calling it a second time on the same instance throws
    /// ArgumentException at the first Add in initCommon, because that key is already present.
    /// Callers must therefore run it once per instance. Each step writes to a different dictionary,
    /// so the order affects only how far filling gets if an Add throws.
    /// </summary>
    public void init()
    {
        // Runs first. If any Add in initCommon throws, for example on a duplicate or null key, the
        // steps below never run and their dictionaries stay empty.
        initCommon();
        initMission();
        initUnit();
        initAssistant();
        // Fills WorkerMessages. The method name ends in Work rather than Worker, but this is the
        // only place that table is written.
        initWork();
        initBuild();
        initOpening();
        initStory();
        initDialogue();
        initPanel();
        initBattle();
        // Runs last. If it never runs, the item max-level notification is missing too, because
        // that entry lives in ItemMessages and not with the other notifications in CommonMessages.
        initItem();

    }

    /// <summary>
    /// Adds 21 entries to CommonMessages: 3 jewel names, 1 tool description, 8 general labels, 4
    /// setting captions and 5 notifications. Adding a new key that has the same constant value as
    /// one already here makes Add throw and stops init().
    /// </summary>
    public void initCommon()
    {
        //보석
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_RUBY, "루비");
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_SAPPHIRE, "사파이어");
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_DIAMOND, "다이아몬드");

        //보조도구
        CommonMessages.Add(KEY_LANGUAGE_ASSISTANT_DESCRIPTION, "일꾼이 채굴하는데 사용되며, 일꾼의 채굴량을 향상시켜요");

        //기타
        CommonMessages.Add(KEY_LANGUAGE_LEVEL, "레벨");
        CommonMessages.Add(KEY_LANGUAGE_MAX, "최대");
        CommonMessages.Add(KEY_LANGUAGE_MAX_LEVEL, "최대 레벨");
        CommonMessages.Add(KEY_LANGUAGE_COLLECT, "보유");
        CommonMessages.Add(KEY_LANGUAGE_CLOSE, "닫기");
        // ON and OFF are paired toggle captions. ACTIVE on the next lines is a third, separate
        // state label.
        CommonMessages.Add(KEY_LANGUAGE_ON, "켜기");
        CommonMessages.Add(KEY_LANGUAGE_OFF, "끄기");
        CommonMessages.Add(KEY_LANGUAGE_ACTIVE, "활성화");

        //설정
        CommonMessages.Add(KEY_LANGUAGE_SETTING_SOUND, "소리");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_MUSIC, "음악");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_VIBRATION, "진동");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_VERSION, "버전");

        //알림 메세지
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_BACKET_LEVEL, "가방 레벨이 부족합니다");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_HEALTH_LEVEL, "체력 레벨이 부족합니다");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE, "치즈가 부족합니다");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_MAKING_CHEESE, "치즈를 제조 중입니다");
        // This is the warehouse max-level message. The similar item max-level message is stored in
        // ItemMessages under its own key.
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_WAREHOUSE_MAX_LEVEL, "이미 최대 레벨입니다");
    }


    /// <summary>
    /// Adds 13 mission titles. The first nine values carry a "미션: " prefix in the text itself. The
    /// last four (WORKER, SUBMARKET, KIEL_STORY, KIEL_GOODBUY) do not, so no caller-side prefixing
    /// is assumed for either group.
    /// </summary>
    public void initMission()
    {
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MINE, "미션: 광산 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_WAREHOUSE, "미션: 창고 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MAN_POWER, "미션: 숙소 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_SMITHY, "미션: 대장간 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MARKET, "미션: 시장 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MERCHANT, "미션: 상인 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_OPEN, "미션: 키엘 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_BATTLE, "미션: 대전 열기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_GOODBYE, "미션: 떠나는 드래곤");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_WORKER, "일꾼");
        // The SUBMARKET mission value has the same text as KEY_LANGUAGE_BUILD_MARKET in
        // BuildMessages. This is allowed because the keys and the dictionaries differ.
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_SUBMARKET, "마켓");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, "키엘 이야기");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_GOODBUY, "키엘 안녕");
    }

    /// <summary>
    /// Adds 16 unit names, covering hatchling stages, monsters, cactus characters and the merchant.
    /// Each key must be distinct, or Add throws.
    /// </summary>
    public void initUnit()
    {
        // The three gold entries run in order from hatchling to LOOKIE to full dragon. Each stage
        // has its own key.
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING, "골드 해츨링");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE, "골드 드래곤 루키");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON, "골드 드래곤");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GHOST, "유령 같은 슬라임");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_BAT, "화가 난 박쥐");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER, "까칠한 선인장");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER, "잡식성 잡초");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_KNIGHT, "해골 기사");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_MAGE, "해골 마법사");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_ARCHER, "해골 궁수");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_ROCK_GOLEM, "돌 골렘");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_DEATH_KNIGHT, "죽음의 기사");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_RED_DRAGON, "레드 드래곤");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER, "선인장 엄마");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_SON, "선인장 아들");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_MERCHANT, "상인");
    }

    /// <summary>
    /// Adds 30 pickaxe names, 6 materials times 5 quality tiers (6 × 5 = 30). Each material uses
    /// the same tier order: SHABBY, COMMON, IMPROVED, ENHANCED, CUTTING_EDGE.
    /// </summary>
    public void initAssistant()
    {
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_STONE_PICKAXE, "허름한 돌 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_STONE_PICKAXE, "평범한 돌 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_STONE_PICKAXE, "개량된 돌 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_STONE_PICKAXE, "향상된 돌 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_STONE_PICKAXE, "최첨단 돌 곡괭이");
        // The iron group starts here, at the sixth entry. It repeats the stone group's tier order,
        // and the silver, gold, ADAMANTIUM and diamond groups follow in the same five-step
        // pattern.
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_IRON_PICKAXE, "허름한 쇠 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_IRON_PICKAXE, "평범한 쇠 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_IRON_PICKAXE, "개량된 쇠 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_IRON_PICKAXE, "향상된 쇠 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_IRON_PICKAXE, "최첨단 쇠 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_SILVER_PICKAXE, "허름한 은 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_SILVER_PICKAXE, "평범한 은 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_SILVER_PICKAXE, "개량된 은 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_SILVER_PICKAXE, "향상된 은 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_SILVER_PICKAXE, "최첨단 은 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_GOLD_PICKAXE, "허름한 금 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_GOLD_PICKAXE, "평범한 금 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_GOLD_PICKAXE, "개량된 금 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_GOLD_PICKAXE, "향상된 금 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_GOLD_PICKAXE, "최첨단 금 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_ADAMANTIUM_PICKAXE, "허름한 아다만티움 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_ADAMANTIUM_PICKAXE, "평범한 아다만티움 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_ADAMANTIUM_PICKAXE, "개량된 아다만티움 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_ADAMANTIUM_PICKAXE, "향상된 아다만티움 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_ADAMANTIUM_PICKAXE, "최첨단 아다만티움 곡괭이");
        // The diamond group is the last of the six. Its CUTTING_EDGE entry is the thirtieth and
        // final tool name.
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_DIAMOND_PICKAXE, "허름한 다이아몬드 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_DIAMOND_PICKAXE, "평범한 다이아몬드 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_DIAMOND_PICKAXE, "개량된 다이아몬드 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_DIAMOND_PICKAXE, "향상된 다이아몬드 곡괭이");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_DIAMOND_PICKAXE, "최첨단 다이아몬드 곡괭이");
    }

    /// <summary>
    /// Adds 25 worker names to WorkerMessages. The same 25 suffixes, such as HOTOG_CEO and MARKTER,
    /// reappear in the SUB_MARKET keys in initBuild and in the worker dialogue keys in
    /// initDialogue, spelled as they stand.
    /// </summary>
    public void initWork()
    {
        // The first worker. Its WORKER_NAME key uses HOTOG while its dialogue keys use HOTDOG, so
        // each table needs its own constant.
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO, "핫도그 가게 알바");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS, "퀵보드 폭주족");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER, "중2병 걸린 중2");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_CART_RACER, "카트 레이서 보조");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER, "다단계 판매원");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_GUITARIST, "음치 기타리스트");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO, "카페 알바");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO, "피자가게 알바");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_BOSS, "아재개그 부장님");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_HOMELESS, "노숙자");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_JOBLESS, "백수");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_ARTIST, "노안 화가");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_ACTOR, "10년째 무명배우");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PILOT, "고소공포증 파일럿");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_DEVELOPER, "모태솔로 개발자");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_TEACHER, "중학교 교사");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER, "장이 안 좋은 구급대원");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO, "백화점 직원");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_BELLBOY, "1성 호텔 벨보이");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_MARKTER, "제약회사 영업사원");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_POLICE, "칼이 무서운 경찰");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER, "다리 다친 축구선수");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO, "항공사 청소부");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_JUDGE, "공정한 판사");
        // CANDIDATE is the twenty-fifth and last worker. It matches the last SUB_MARKET entry and
        // the last dialogue group.
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_CANDIDATE, "국회의원 후보");
    }

    /// <summary>
    /// Adds 35 entries: 10 building and booster names, then 25 rented-place names, one for each
    /// worker suffix.
    /// </summary>
    public void initBuild()
    {
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MINE, "광산");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_WAREHOUSE, "창고");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MAN_POWER, "숙소");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_SMITHY, "대장간");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MARKET, "마켓");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MERCHANT, "상인");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_UNIT, "유닛");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BATTLE, "대전");
        // The two booster entries share the building table but are labels for boosts, not for
        // places.
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BOOSTER_MINE, "광산부스터");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BOOSTER_WORKER, "일꾼부스터");

        // The sub-market block, one entry per worker in the same order as initWork. A worker's
        // place text is found with the SUB_MARKET key that has that worker's suffix.
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_HOTOG_CEO, "핫도그 가판대");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_QUICKBOARD_BIKER, "자동차");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER, "원룸");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_CART_RACER, "스포츠카");
        // This value has the same text as the warehouse building name a few lines above. Duplicate
        // values are fine, because only the keys must be unique.
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PYRAMID_SELLER, "창고");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_GUITARIST, "연습실");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_COFFEE_CEO, "커피 가게");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PIZZA_CEO, "피자 가게");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_BOSS, "상가");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_HOMELESS, "집");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_JOBLESS, "공장");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_ARTIST, "예술 공연장");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_ACTOR, "극장");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PILOT, "대형 비행기");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_DEVELOPER, "IT 회사");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_TEACHER, "학교");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_AMBULANCE_WORKER, "소방서");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_DEPARTMENT_STORE_CEO, "백화점");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_BELLBOY, "호텔");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_MARKTER, "스카이 라운지");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_POLICE, "경찰서");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_FOOTBALL_PLATER, "축구장");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_AIRLINE_CEO, "공항");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_JUDGE, "대법원");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_CANDIDATE, "국회의사당");

    }

    /// <summary>
    /// Adds 42 opening-scene lines. Each scene is a run of numbered keys starting at _1, such as
    /// ZIRCON_1 to ZIRCON_4. A scene with more lines needs new numbered keys, because these keys
    /// are unique.
    /// </summary>
    public void initOpening()
    {
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_1, "편식하면 잡초 된단다");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_2, "물만 먹지 말고 흙도 퍼먹고 해야지");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_3, "알았어요... 골고루 먹고 있어요");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_1, "드디어 내 아이의 보금자리를 찾은 것 같아");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_2, "무슨 소리야! 여긴 우리 보금자리야 저리 가");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_3, "선인장에게는 너무 과분한 자리 인걸");
        // The BREATH scene has only _1 and _2, while most other scenes in this method reach _3 or
        // more.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_1, "지켜주지 못해서 엄마가 미안하구나");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_2, "그동안 함께해서 너무 행복했단다");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_1, "파란 광석 보이지? 지르콘이라고 하는 광석이야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_2, "드래곤 하트 주변에서 발견되는 광석이지");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_3, "이 밑에는 지르콘과 드래곤 하트가 많이 있을 거야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_4, "드래곤 하트를 채굴할 수 있게 광산을 만들어봐");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_1, "광산에서 나오는 지르콘은 모두 너의 몫이야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_2, "하지만 드래곤 하트는 꼭 해츨링 성장에 사용해야 돼");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_3, "계약을 어기면 저 선인장처럼 된다는걸 명심하라고");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_4, "광석을 더 많이 캘 수 있게 광산 레벨을 올려봐");
        // From here on, the keys change from the OPEN_OF_OPENING_ to the OPEN_OF_MINE_ pattern.
        // Both patterns go into the same OpeningMessages table.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_1, "쉿! 자고 있으니까 조용히 해");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_2, "네가 돌봐야 하는 해츨링이야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_3, "어려울거 없어 광산에서 나오는 드래곤 하트만 잘 먹이면 돼");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_4, "드래곤 하트를 빨리 얻을 수 있게 광산을 더 업그레이드해봐");
        // The GOODBUY spelling in these keys is used exactly as it stands.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_1, "이제 떠나야 할 시간이야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_2, "나의 해츨링을 부탁해");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_3, "광산 업그레이드 꾸준히 하는 것 잊지 말고");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_1, "드래곤은 다른 곳으로 갔나?");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_2, "정말 무시무시한 드래곤 이었어");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_3, "드래곤 앞에서 당당하던 자네도 대단하군");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_4, "아! 나는 상인이네");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_5, "혹시 치즈가 필요하면 나에게 오게");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_1, "혼자 하면 백만 년은 걸릴 거야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_2, "숙소를 짖고 지원자를 받아봐");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_3, "지르콘을 나눠준다고 하면 너도나도 찾아올 거야");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_1, "일꾼들이 지르콘을 보관할 곳이 없어서 불안해하고 있어");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_2, "금고가 있다면 마음 편히 일을 할 수 있겠지");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_1, "일꾼들 불만이 적지 않아");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_2, "원하는 것을 주지 않으면 떠난다고");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_3, "소원을 들어 주고 월세를 받는 건 어때?");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_1, "좀 더 속도를 내 볼까?");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_2, "도구를 업그레이드해서 효율을 높일 수 있지");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_3, "장인은 장비 탓을 하지 않지만 장비가 좋으면 결과가 더 좋아지지");
        // The three BATTLE lines close the opening table.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_1, "네놈이구나 우리에게 불 지른 녀석이");
        // The \n escape puts a real line break in this value, so the line shows on two rows. The
        // next entry does the same.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_2, "꼭 그렇게 불태웠어야 했냐!?\n우리의 보금자리를 돌려줘");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_3, "오해야\n그리고 여기서 엄마를 기다려야 한다고");

    }

    /// <summary>
    /// Adds 27 story lines: 20 monologue entries, 4 WILLBE entries and 3 ENDING entries.
    /// </summary>
    public void initStory()
    {
        // The monologue keys are numbered, but there is no _6, _9 or _11 key in this method. Those
        // positions use _LOOKIE, _DRAGON and _CHILD, so building keys from the number alone would
        // miss those three lines.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_1, "엄마? 엄마 어디 갔어?");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_2, "열 번 자고 일어나면 엄마가 돌아오겠지?");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_3, "엄마가 돌아오면 선물 주려고 준비했어. 엄마도 분명 치즈를 좋아할 거야");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_4, "생각해보니까 엄마는 치즈보다 금목걸이를 더 좋아 할것같아. 금목걸이도 준비했어");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_5, "금목걸이보다 더 좋은거 없을까? 이 세상에서 가장 좋은걸 선물 하고 싶어");
        // This is the named entry that sits between _5 and _7.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_LOOKIE, "몸이 조금 커진 것 같은데? 기분 탓인가?");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_7, "엄마가 가장 기뻐할 선물이 뭘까?");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_8, "엄마에게 줄 선물로 금은보화를 준비했어! 하지만 엄마가 정말 기뻐할지 확신이 서질 않아");
        // This is the named entry that sits between _8 and _10.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_DRAGON, "엄마! 저도 이제 드래곤이 되었어요. 나를 보러 와줘요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_10, "엄마가 나를 보러 오지 않는 걸 알았어. 이제 엄마의 선물을 준비하지 않을 거에요");
        // This is the named entry that sits between _10 and _12.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_CHILD, "저도 이제 아이가 생겼어요. 이제 엄마의 마음을 조금은 알 것 같아요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_12, "아이가 너무 예뻐서 눈에 넣어도 아프지 않을 것 같아요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_13, "아이를 24시간 돌봐야 해서 힘들어요. 얼른 커서 혼자 밥을 먹을 수 있으면 좋겠어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_14, "아이가 어제는 나는 법을 배웠어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_15, "아이가 요즘은 친구들과 놀러 다녀서 생활에 여유가 생겼어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_16, "아이가 이제는 저의 도움 없이도 잘 하네요 뿌듯해요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_17, "아이가 오랜만에 일찍 들어왔어요. 같이 저녁을 먹으면서 대화하니까 너무 좋아요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_18, "아이가 너무 바쁜가 봐요 자정이 돼서야 집에 왔어요. 피곤해 보여서 마음이 아팠어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_19, "이제 아이의 보금자리를 마련해줘야 될 때인 것 같아요. 따로 살더라도 자주 찾아가서 보면 되겠죠?");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_20, "오늘은 아이가 오랜만에 놀러 왔어요 매일 봐도 지겹지 않은 우리 아이 자주 놀러 오렴");
        // The WILLBE series runs from _1 to _4 under its own key prefix, separate from the
        // monologue numbers.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_1, "자식을 키우는 게 쉽지 않은 일이었지만, 그동안 너무 행복했어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_2, "아이가 어릴 때는 스스로 할 수 있으면 좋겠다고 생각했었는데");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_3, "아이가 혼자 할 수 있는 게 하나씩 늘어날 때마다, 함께 할 수 있는 시간이 줄어든다는 것을 알았어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_4, "몸은 힘들었지만 하루 종일 같이 있을 수 있었던 그때가 그리워요");
        // The ENDING series runs from _1 to _3. It is the last group added to StoryMessages.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_1, "이제야 깨달았어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_2, "엄마에게 가장 좋은 선물은 치즈도 아니고, 금목걸이도 아니었어요");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_3, "가족과 함께 할 수 있는 시간. 그 순간이 가장 좋은 선물인 것을요");
    }


    /// <summary>
    /// Adds 150 dialogue entries: 25 workers with 3 arrival lines each, then the same 25 with 3
    /// departure lines each (25 × 3 × 2 = 150). The keys use the KEY_EVENT_DIALOGUE_OPENNIG_
    /// spelling exactly as it stands.
    /// </summary>
    public void initDialogue()
    {
        // Every worker's _1 entry in this block has the same text. Only the keys differ, so a
        // change to that shared line has to be made in all 25 places.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_2, "푸드 트럭을 가지고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_3, "배고파서 몰래 핫도그 하나 먹었다가 잘렸지 뭐야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_2, "퀵보드가 필요해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_3, "더 빠른 퀵보드로 스피드를 즐기고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_2, "게이밍 컴퓨터가 필요해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_3, "프로게이머가 되는 게 나의 꿈이야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_2, "레이싱 카가 필요해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_3, "레이서 보조는 이제 재미없어, 나도 경주에 참가하고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_2, "창고가 필요해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_3, "창고가 없어서 제품을 모두 도난당했어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_2, "층간 소음 없는 곳으로 이사하고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_3, "층간 소음 신고가 들어와서 연주를 할 수가 없어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_2, "커피숍을 운영하고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_3, "바리스타가 내 꿈이야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_2, "피자가게를 운영하고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_3, "치킨이 더 좋기는 한데 배달비 때문에 부담스러워");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_2, "자식들 대학교를 보내야 해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_3, "20년 다닌 회사에서 권고사직을 당했어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_2, "바에서 좋은 술을 먹고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_3, "이제 사람들이 돈을 안 줘서 바에 갈 수가 없어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_2, "모두 경력만 뽑아서 취업을 할 수가 없어! 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_3, "최저임금 주면서 5년 경력을 원하더라");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_2, "나의 미술관을 가지고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_3, "유명한 예술가는 똥도 판매를 한다던데");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_2, "10년째 엑스트라만 했어 이제 포기하고 여기서 지르콘이나 채굴하고 싶어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_3, "주연은 바라지도 않아 대사라도 있으면 좋았을 텐데");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_2, "경비행기를 사고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_3, "저 넓은 하늘을 나는 게 나의 꿈이야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_1, "여기에 일 자리가 있다고 해서 왔어");
        // DEVELOPER_2 carries only the request sentence, while the other workers' _2 lines put a
        // reason before it.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_2, "여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_3, "열심히 일해서 코인을 사야 해!! 지금이 저점이야 곧 오를 거니까");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_2, "교사직을 그만둬서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_3, "학생이 너무 무서워! 학생에게 폭행 당하는 교사 들어 봤어?");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_2, "구급대원으로 더 이상 일을 할 수 없어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_3, "심폐소생술을 하다 갈비뼈가 부러졌다고 고소를 당했어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_2, "마트에서 잘려서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_3, "마트에서 일하다 진상 손님이랑 싸웠어, 파워블로거 라면서 공짜로 달라지 뭐야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_2, "결혼 자금을 마련하고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_3, "벨보이 팁으로는 10년을 일해도 내 집 마련을 할 수 없어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_2, "제약회사 영업사원은 너무 힘들어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_3, "며칠 전에는 수술 보조 일까지 시키지 뭐야");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_2, "승진에 실패해서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_3, "칼을 든 강도에게 공포탄을 쐈는데 과잉대응이라더군");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_2, "주전에서 떨어져서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_3, "실력만으로 주전이 될 수 있는 구단을 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_2, "세계여행을 하고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_3, "비행기가 있으면 언제든지 여행을 갈 수 있겠지?");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_2, "청렴한 법원을 만들고 싶어서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_3, "국회의원 딸을 감옥에 보냈더니 판사에서 해임됐어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_1, "여기에 일 자리가 있다고 해서 왔어");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_2, "국회의원에 3번 떨어져서 그러는데 여기서 지르콘을 채굴해도 될까?");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_3, "내가 왜 국회의원이 되려는지 알아? 내가 해도 저것보단 잘 할 것 같거든");

        // The SUBMARKET block starts here and follows the same worker order as above. Every _1
        // here also shares one text, and the _2 line names the place that worker wants rented.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_2, "하지만 핫도그 가게를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_3, "핫도그 가게를 운영해서 마음껏 핫도그를 먹고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_2, "하지만 자동차를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_3, "자동차를 타며 스피드를 즐기고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_2, "집을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_3, "퇴근 후 방해받지 않고 게임을 할 수 있는 집이 가지고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_2, "하지만 경주 자동차를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_3, "경주를 하고 싶어, 세상에서 가장 빠른 스포츠카를 가지고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_2, "하지만 창고를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_3, "제품을 둘 수 있는 창고를 가지고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_2, "하지만 방음실이 있는 집을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_3, "1층엔 주차장, 2층엔 침실, 3층엔 방음실이 있는 집을 가지고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_2, "하지만 커피숍을 운영할 수 있다면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_3, "카페인 좋다~ 좋다~ 좋다~! 나만의 커피숍이 있다면 너무 좋겠다");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_2, "하지만 피자가게를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_3, "나만의 피자를 만들 수 있는 피자가게를 가지고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_2, "하지만 건물주가 될 수 있게 빌라를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_3, "건물주가 돼서 오전에는 분리수거 저녁에는 커피숍!! 좋다~");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_2, "하지만 바를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_3, "모두가 행복한 시간을 보낼 수 있는 바를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_2, "하지만 오피스텔을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_3, "경력자와 신입이 화합해서 시너지를 내는 회사를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_2, "하지만 미술관을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_3, "미술관을 만들고 전시를 할 거야! 나의 예술을 알리고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_2, "하지만 방송국을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_3, "방송국을 만들어서 내가 주연인 드라마를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_2, "하지만 전용 비행기를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_3, "답답할 때마다 경비행기를 타고 자유롭게 하늘을 날고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_2, "하지만 풍력발전기를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_3, "코인 상승장을 대비해서 채굴을 하고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_2, "하지만 학교를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_3, "학생들이 올바른 인성을 배울 수 있는 학교를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_2, "하지만 소방서를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_3, "고생하는 구급대원이 마음 편하게 구조할 수 있는 소방서를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_2, "하지만 마켓을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_3, "직원도 대우를 받을 수 있는 마켓을 만들고 싶어. 블랙 컨슈머 아웃!!");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_2, "하지만 호텔을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_3, "호텔을 짓고 직원 모두가 행복한 가정을 꾸릴 수 있는 복지를 제공하고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_2, "하지만 병원을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_3, "좋은 제품과 실력 있는 의사들이 치료하는 좋은 병원을 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_2, "하지만 경찰서를 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_3, "범죄자도 착해질 수 있는 경찰서를 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_2, "하지만 축구 경기장을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_3, "깨끗하고 잔디가 깔려 있는 축구장을 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_2, "하지만 공항을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_3, "공항 회장이 되어서 마음대로 여행을 다니고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_2, "하지만 법원을 렌트해주면 다시 한번 생각해 볼게");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_3, "법원장이 되어서 정의가 이기는 법원을 만들고 싶어");

        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_1, "그동안 고마웠어. 이제 내 일을 하러 갈 거야");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_2, "하지만 국회의사당을 렌트해주면 다시 한번 생각해 볼게");
        // This is the final dialogue entry, CANDIDATE_3. It is the 150th Add in this method.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_3, "국회의원이 되어서 청렴한 나라를 만들고 싶어");
    }

    /// <summary>
    /// Adds 15 panel strings, covering the merchant, mine, warehouse, worker, market, smithy and ad
    /// panels.
    /// </summary>
    public void initPanel()
    {
        PanelMessages.Add(KEY_LANGUAGE_MERCHANT_CHEESE, "자네 치즈 먹어 봤나? 입안에서 살살 녹는 그 맛! 무엇이든 잘 할 수 있게 되지");
        PanelMessages.Add(KEY_LANGUAGE_MERCHANT_CHEESE_GET, "광고 보고 치즈 받기");
        PanelMessages.Add(KEY_LANGUAGE_MINE_DESCRIPTION, "땅 파면 돈이 나오나? 그렇습니다! 밑으로 내려갈수록 더 많이 나와요");
        PanelMessages.Add(KEY_LANGUAGE_MINE_UNDERGROUND, "지하");
        PanelMessages.Add(KEY_LANGUAGE_MINE_MINING_LEVEL, "채굴 레벨");
        PanelMessages.Add(KEY_LANGUAGE_MINE_CLICK, "클릭당 획득");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_COLLECT, "자원 회수");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_UPGRADE, "창고 확장");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_UPGRADE_DESC, "일꾼들이 지르콘을 많이 저장 할 수 있게 확장 해요");
        // This value and the next begin with a particle, so they are not full sentences. Text
        // showing a name has to come before them. The two keys differ but hold identical text.
        PanelMessages.Add(KEY_LANGUAGE_WORKER_PREVIOUS_NOT_ENOUGH_LEVEL_DESCRIPTION, "의 레벨이 부족해요");
        PanelMessages.Add(KEY_LANGUAGE_MARKET_WORKER_NOT_ENOUGH_LEVEL_DESCRIPTION, "의 레벨이 부족해요");
        // This is another suffix fragment. It completes a sentence only after a name is placed in
        // front of it.
        PanelMessages.Add(KEY_LANGUAGE_MARKET_PAY_THE_RENT, "이(가) 월세를 지불 합니다");
        // This holds only the verb ending for the smithy description. Whatever is increased and by
        // how much must come before it.
        PanelMessages.Add(KEY_LANGUAGE_SMITHY_DESCRIPTION_INCREASE, "증가합니다");
        PanelMessages.Add(KEY_LANGUAGE_ADVER_DESCRIPTION, "맛있는 치즈 가져가세요");
        PanelMessages.Add(KEY_LANGUAGE_ADVER_VIEW, "광고 보고 치즈 얻기");
    }

    /// <summary>
    /// Adds exactly two battle messages, one for a win and one for a loss.
    /// </summary>
    public void initBattle()
    {
        BattleMessages.Add(KEY_LANGUAGE_BATTLE_WIN, "슬레이어를 모두 제거했어요");
        BattleMessages.Add(KEY_LANGUAGE_BATTLE_LOSS, "괜찮아! 이런 것도 경험이지");
    }

    /// <summary>
    /// Adds 13 item entries: 6 names, 6 description prefixes and 1 notification.
    /// </summary>
    public void initItem()
    {
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_BACKET, "바구니");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL, "보조도구");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_HERB, "아드레날린 약초");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_WEAPON, "무기");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_SHIELD, "방어구");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_FEATHER, "신속의 깃털");
        // The six description values end with a trailing space and stop mid-sentence. The amount
        // that follows is joined directly after that space, so trimming it would run the words
        // together.
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET, "일꾼의 최대 채굴량이 ");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL, "일꾼의 채굴 숙련도가 ");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_HERB, "일꾼의 속도가 ");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON, "유닛의 공격력이 ");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD, "유닛의 체력이 ");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER, "유닛의 속도가 ");
        // This item max-level notice is stored in ItemMessages, apart from the other notifications
        // in CommonMessages, so it has to be looked up here.
        ItemMessages.Add(KEY_LANGUAGE_NOTIFICATION_ITEM_MAX_LEVEL, "이미 최대 레벨이에요");
    }
}
