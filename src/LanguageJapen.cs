/*
 * Builds the Japanese text tables for the game. It is a LanguageBase subclass whose public
 * dictionaries map key constants, none declared in this file, to Japanese strings. The constructor
 * leaves every table empty, and init must then run once: it calls one filler method per table, and
 * each filler does nothing but Dictionary.Add calls into its own dictionary. The tables share no
 * state, so the order of the fillers carries no dependency, and the same constant may sit in two
 * tables without clashing. Nothing is ever cleared, so a second run of any filler throws on its
 * first key.
 */
using System.Collections.Generic;

/// <summary>
/// Marks the type for serializers that honour SerializableAttribute. Its state is the public list
/// and dictionaries below, so a serialized copy carries whatever the fillers have added up to that
/// point, which is nothing if init has not run.
/// </summary>
[System.Serializable]
public class LanguageJapen : LanguageBase
{
    /// <summary>
    /// A plain list, unlike the keyed tables. No method in this class adds to it, so it is empty
    /// both after construction and after init.
    /// </summary>
    public List<string> Tips = new List<string>();
    /// <summary>
    /// Each table maps a key constant to one Japanese string, and each table has its own key set.
    /// The same constant may appear in two tables without conflict, but repeating a key within one
    /// table makes Add throw ArgumentException, and a null key makes it throw
    /// ArgumentNullException.
    /// </summary>
    public Dictionary<string, string> CommonMessages = new Dictionary<string, string>();
    public Dictionary<string, string> MissionMessages = new Dictionary<string, string>();
    public Dictionary<string, string> UnitMessages = new Dictionary<string, string>();
    public Dictionary<string, string> AssistantMessages = new Dictionary<string, string>();
    public Dictionary<string, string> WorkerMessages = new Dictionary<string, string>();
    /// <summary>
    /// No filler method writes to this table, so it still holds zero entries after init.
    /// </summary>
    public Dictionary<string, string> PrologMessages = new Dictionary<string, string>();
    public Dictionary<string, string> OpeningMessages = new Dictionary<string, string>();
    public Dictionary<string, string> StoryMessages = new Dictionary<string, string>();
    public Dictionary<string, string> DialogueMessages = new Dictionary<string, string>();
    public Dictionary<string, string> BuildMessages = new Dictionary<string, string>();
    public Dictionary<string, string> PanelMessages = new Dictionary<string, string>();
    public Dictionary<string, string> BattleMessages = new Dictionary<string, string>();
    public Dictionary<string, string> ItemMessages = new Dictionary<string, string>();

    /// <summary>
    /// Does no work, because the field initializers have already created empty collections. A fresh
    /// instance is usable as an object, but every table reads as empty until init runs.
    /// </summary>
    public LanguageJapen()
    {
    }

    /// <summary>
    /// Fills twelve tables by calling twelve fillers in turn. It must run once per instance: a
    /// second call re-adds the same keys to dictionaries that already hold them, so initCommon's
    /// first Add throws ArgumentException and every table keeps its first-run contents. If a filler
    /// throws partway through a first run, the tables filled before it stay complete, its own table
    /// is left partial, and the tables after it stay empty.
    /// </summary>
    public void init()
    {
        // The position of this call carries no dependency, since no filler reads another table.
        // Moving a call only changes which tables end up filled when an earlier filler throws.
        initCommon();
        initMission();
        initUnit();
        initAssistant();
        initWork();
        // initWork and initBuild fill different tables, although their key lists follow the same
        // twenty-five worker roles. That pairing exists only in the key names, not in any shared
        // state.
        initBuild();
        initOpening();
        initStory();
        initDialogue();
        initPanel();
        initBattle();
        // initItem runs last. If any earlier filler throws, ItemMessages stays empty because
        // execution never reaches this call.
        initItem();
    }

    /// <summary>
    /// Fills CommonMessages with 23 general entries: gem names, level and maximum captions, button
    /// and toggle words, a start-up warning, settings captions and short notifications. A duplicate
    /// key among these 23 Add calls would throw, and the entries after it would not be stored.
    /// </summary>
    public void initCommon()
    {
        // The gem names come first. The three JEWELRY keys cover ruby, sapphire and diamond, and
        // this method adds no other jewel key.
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_RUBY, "ルビー");
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_SAPPHIRE, "サファイア");
        CommonMessages.Add(KEY_LANGUAGE_JEWELRY_DIAMOND, "ダイヤモンド");
        CommonMessages.Add(KEY_LANGUAGE_ASSISTANT_DESCRIPTION, "働き手が採掘するために使用され、 労働者の採掘量を向上させるクランク");
        // The level and maximum captions are separate entries, so each can be shown on its own.
        // The combined max-level wording is also stored as a whole under its own key rather than
        // built from these two.
        CommonMessages.Add(KEY_LANGUAGE_LEVEL, "レベル");
        CommonMessages.Add(KEY_LANGUAGE_MAX, "最大");
        CommonMessages.Add(KEY_LANGUAGE_MAX_LEVEL, "最大レベル");
        CommonMessages.Add(KEY_LANGUAGE_COLLECT, "保有");
        CommonMessages.Add(KEY_LANGUAGE_CLOSE, "閉じる");
        // On and off are stored as two separate words, one per key, rather than as one toggle
        // string.
        CommonMessages.Add(KEY_LANGUAGE_ON, "オン");
        CommonMessages.Add(KEY_LANGUAGE_OFF, "オフ");
        CommonMessages.Add(KEY_LANGUAGE_ACTIVE, "活性化");
        // The \n escape puts a real line break into the stored value, so this text spans two lines
        // wherever it is drawn. The comma that follows that break is part of the value as written.
        CommonMessages.Add(KEY_LANGUAGE_WARNING, "MiningVillageを実行してくださってありがとうございました。\nゲームを削除した場合, ゲームデータは削除され復旧できません。");
        // The \n escape splits this value into two lines as well. The text ends on a bare level
        // label with no number, so whatever shows it has to supply the number after it.
        CommonMessages.Add(KEY_LANGUAGE_MINE_CONDITION, "熱気条件\n鉱山 Lv");
        // These are the settings captions for sound effects, music, vibration and version. The
        // version entry holds only the label text, not a version value.
        CommonMessages.Add(KEY_LANGUAGE_SETTING_SOUND, "効果音");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_MUSIC, "音楽");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_VIBRATION, "振動");
        CommonMessages.Add(KEY_LANGUAGE_SETTING_VERSION, "バージョン");
        // Five notifications are stored in the general table. The warehouse max-level notice has
        // the same text as the max-level notice in ItemMessages, but the keys are different and
        // sit in different tables, so each one is fetched on its own.
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_BACKET_LEVEL, "バッグレベルが足りないです");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_HEALTH_LEVEL, "体力レベルが足りないです");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE, "チーズが足りないです");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_MAKING_CHEESE, "チーズを製造しています");
        CommonMessages.Add(KEY_LANGUAGE_NOTIFICATION_WAREHOUSE_MAX_LEVEL, "すでに最大レベルです");

    }

    /// <summary>
    /// Fills MissionMessages with 13 mission titles. The first nine carry a mission prefix with a
    /// full-width colon as part of the stored value; this class does not add it. The last four are
    /// bare titles without that prefix.
    /// </summary>
    public void initMission()
    {
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MINE, "ミッション：鉱山オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_WAREHOUSE, "ミッション：倉庫オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MAN_POWER, "ミッション：宿泊施設オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_SMITHY, "ミッション：鍛冶屋オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MARKET, "ミッション：市場オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_MERCHANT, "ミッション：商人オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_OPEN, "ミッション：キエルオープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_BATTLE, "ミッション：対戦オープン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_GOODBYE, "ミッション：離れるドラゴン");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_WORKER, "働き手");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_SUBMARKET, "マーケット");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, "キエルの話");
        MissionMessages.Add(KEY_LANGUAGE_MISSION_NAME_KIEL_GOODBUY, "キエルこんにちは");
    }

    /// <summary>
    /// Fills UnitMessages with 16 unit names: the gold dragon's stages, a set of monsters and the
    /// merchant. The merchant wording also appears under a different key in BuildMessages, so
    /// changing one leaves the other as it is.
    /// </summary>
    public void initUnit()
    {
        // The three gold dragon entries are added in stage order: hatchling, rookie, full dragon.
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING, "ゴールドハッチリン");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE, "ゴールドドラゴンルーキー");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON, "ゴールドドラゴン");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_GHOST, "幽霊のようなスライム");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_BAT, "怒ったバット");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER, "荒いサボテン");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER, "雑食性雑草");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_KNIGHT, "スケルトンナイト");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_MAGE, "スケルトンウィザード");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_SKELETON_ARCHER, "スケルトンアーチャー");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_ROCK_GOLEM, "ストーンゴーレム");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_DEATH_KNIGHT, "デスナイト");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_RED_DRAGON, "レッドドラゴン");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER, "サボテン大将");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_CACTUS_SON, "サボテン部下");
        UnitMessages.Add(KEY_LANGUAGE_UNIT_NAME_MERCHANT, "商人");
    }

    /// <summary>
    /// Fills AssistantMessages with 30 pickaxe names: five quality grades, each paired with six
    /// materials in the fixed order stone, iron, silver, gold, adamantium, diamond. For example,
    /// the improved silver pickaxe is the fifteenth Add: two full grades of six come before it
    /// (12), and silver is third within its grade. Dictionary does not promise to hand entries back
    /// in insertion order, so each name has to be read by its own key.
    /// </summary>
    public void initAssistant()
    {
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_STONE_PICKAXE, "古びた石のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_IRON_PICKAXE, "古びた鉄のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_SILVER_PICKAXE, "古びた銀のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_GOLD_PICKAXE, "古びたゴールドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_ADAMANTIUM_PICKAXE, "古びたアダマンタンのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_DIAMOND_PICKAXE, "古びたダイヤモンドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_STONE_PICKAXE, "普通の石のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_IRON_PICKAXE, "普通の鉄のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_SILVER_PICKAXE, "普通の銀のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_GOLD_PICKAXE, "普通のゴールドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_ADAMANTIUM_PICKAXE, "普通のアダマンタンのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_COMMON_DIAMOND_PICKAXE, "普通のダイヤモンドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_STONE_PICKAXE, "改善された石のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_IRON_PICKAXE, "改善された鉄のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_SILVER_PICKAXE, "改善された銀のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_GOLD_PICKAXE, "改善されたゴールドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_ADAMANTIUM_PICKAXE, "改善されたアダマンタンのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_DIAMOND_PICKAXE, "改善されたダイヤモンドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_STONE_PICKAXE, "強化された石のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_IRON_PICKAXE, "強化された鉄のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_SILVER_PICKAXE, "強化された銀のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_GOLD_PICKAXE, "強化されたゴールドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_ADAMANTIUM_PICKAXE, "強化されたアダマンタンのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_DIAMOND_PICKAXE, "強化されたダイヤモンドのツルハシ");
        // The cutting-edge grade joins grade and material with a space, where the four grades
        // above use a possessive form. The space is part of the stored value.
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_STONE_PICKAXE, "最先端 石のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_IRON_PICKAXE, "最先端 鉄のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_SILVER_PICKAXE, "最先端 銀のツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_GOLD_PICKAXE, "最先端 ゴールドのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_ADAMANTIUM_PICKAXE, "最先端 アダマンタンのツルハシ");
        AssistantMessages.Add(KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_DIAMOND_PICKAXE, "最先端 ダイヤモンドのツルハシ");
    }
    /// <summary>
    /// Fills WorkerMessages with 25 worker role names. The same roles, in the same order, reappear
    /// as SUB_MARKET keys in initBuild and as three-line WORKER and SUBMARKET groups in
    /// initDialogue. Each table holds only what its own filler adds, so a new role needs entries in
    /// all three places.
    /// </summary>
    public void initWork()
    {
        // The first role, HOTOG_CEO, lines up with the first SUB_MARKET entry and the first
        // dialogue groups. The last role, CANDIDATE, lines up with the last of each.
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO, "ホットドッグ店員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS, "クウィクボドゥ暴走族");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER, "思春期の少年");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_CART_RACER, "カートレーサー補助");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER, "多段階販売員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_GUITARIST, "音痴ギタリスト");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO, "カフェ店員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO, "ピザ店員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_BOSS, "オヤジギャグの部長");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_HOMELESS, "ホームレス");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_JOBLESS, "ニート");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_ARTIST, "老眼の画家");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_ACTOR, "10年目無名俳優");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_PILOT, "退役パイロット");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_DEVELOPER, "草食系 開発者");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_TEACHER, "中学校教師");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER, "消防隊員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO, "デパートの従業員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_BELLBOY, "1星ホテルベルボーイ");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_MARKTER, "製薬会社の営業社員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_POLICE, "ナイフが怖い警察");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER, "サッカー選手");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO, "航空会社掃除員");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_JUDGE, "公平な裁判官");
        WorkerMessages.Add(KEY_LANGUAGE_WORKER_NAME_CANDIDATE, "国会議員候補");
    }
    /// <summary>
    /// Fills BuildMessages with 35 entries: ten building and booster captions, then 25 sub-market
    /// building names, one for each worker role in initWork's order. Values may repeat across keys,
    /// as the warehouse word does for both the main building and one sub-market, because only the
    /// keys must be unique.
    /// </summary>
    public void initBuild()
    {
        // The ten main captions are six buildings, the unit and battle captions, and two booster
        // captions, one for the mine and one for workers.
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MINE, "鉱山");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_WAREHOUSE, "倉庫");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MAN_POWER, "宿泊施設");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_SMITHY, "鍛冶屋");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MARKET, "マーケット");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_MERCHANT, "商人");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_UNIT, "ユニット");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BATTLE, "対戦");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BOOSTER_MINE, "鉱山ブースター");
        BuildMessages.Add(KEY_LANGUAGE_BUILD_BOOSTER_WORKER, "労働者ブースター");
        // From here on, each key pairs with a worker role: HOTOG_CEO is the first role in initWork
        // and CANDIDATE the last. The suffix spellings sometimes differ slightly from the worker
        // keys, as with BIKER against BIKERS, so the names have to be copied exactly.
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_HOTOG_CEO, "ホットドッグスタンド");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_QUICKBOARD_BIKER, "自動車");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER, "ワンルーム");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_CART_RACER, "スポーツカー");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PYRAMID_SELLER, "倉庫");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_GUITARIST, "練習室");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_COFFEE_CEO, "コーヒーショップ");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PIZZA_CEO, "ピザ店");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_BOSS, "商店街");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_HOMELESS, "家");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_JOBLESS, "工場");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_ARTIST, "芸術公演会場");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_ACTOR, "劇場");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_PILOT, "大型飛行機");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_DEVELOPER, "風力発電機");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_TEACHER, "学校");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_AMBULANCE_WORKER, "消防署");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_DEPARTMENT_STORE_CEO, "デパート");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_BELLBOY, "ホテル");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_MARKTER, "大型病院");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_POLICE, "警察署");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_FOOTBALL_PLATER, "サッカー場");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_AIRLINE_CEO, "空港");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_JUDGE, "最高裁");
        BuildMessages.Add(KEY_LANGUAGE_SUB_MARKET_CANDIDATE, "国会議事堂");
    }
    /// <summary>
    /// Fills OpeningMessages with 42 lines of opening and early dialogue. Keys are grouped by scene
    /// and numbered from 1 within each scene; the ZIRCON scene, for example, runs 1 to 4. The
    /// numbering exists only in the key names, so adding a line to a scene needs a new key constant
    /// as well as a new Add.
    /// </summary>
    public void initOpening()
    {
        // The OPENING groups come first: PLANT 1-3, MOTHER 1-3, BREATH 1-2, ZIRCON 1-4 and MINE
        // 1-4. Spaces inside these values are stored exactly as written.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_1, "ドラゴンが子の巣を作る という噂がある");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_2, "ここが巣をつくる いい場所だね");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_3, "ドラゴンが巣を設置するとドラ ゴン子供を拉致します。");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_1, "こんなところで俺の子を ねらっていたんだ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_2, "あ!かかったよ。みんな逃げる");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_3, "済まないが逃げ出せない");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_1, "私の体が乗っている");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_2, "復讐する");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_1, "青い鉱石見える？ジルコ ンという鉱石だ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_2, "ドラゴンハートの周辺で 発見される鉱石だよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_3, "この下にはジルコンとドラ ゴンハートがたくさんあるよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_4, "ドラゴンハートを採掘するために 鉱山を建ててみて");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_1, "鉱山から出てくるジルコンは、 すべてあなたの分だよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_2, "ただし、ドラゴンハートは必ず ハッチリン成長に使うこと");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_3, "契約を違反したら あのサボテンのようになるからしっかりしろ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_4, "鉱石をもっととるように 鉱山レベルを上せて");
        // The MINE_ groups start here and run HATCHLING 1-4, GOODBUY 1-3, MERCHANT 1-5, MAN_POWER
        // 1-3, WAREHOUSE 1-2, MARKET 1-3, SMITHY 1-3 and BATTLE 1-3. That adds up to the 26
        // remaining entries of this table.
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_1, "しっ！寝ているから静かにしろ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_2, "あなたが手がけべきのハッチリンだよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_3, "気兼ねすることはない。 鉱山から出てくるドラゴンハートを ちゃんとあげたらいい");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_4, "ドラゴンハートを もっと 早く得るように 鉱山のレベルを上せてよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_1, "これから戻る時間だ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_2, "私のハッチリンを頼む");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_3, "鉱山のアップグレード 忘れず ちゃんとしてくれ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_1, "ドラゴンは 行ったか？");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_2, "本当に恐ろしいドラゴンだった");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_3, "ドラゴンの前なのに あんた すごいんだな");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_4, "あ！俺は商人だよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_5, "もしチーズが必要なら、 俺のところに来い");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_1, "一人でやると百万年はかかるよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_2, "泊まり場所を建ててから志願者を探してみてな");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_3, "ジルコンを分けてやると言ったら すぐ　詰めかけるぞ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_1, "人夫たちが ジルコンを 預けるところがなくて 不安になっている");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_2, "金庫があれば よく働けるだろう");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_1, "人夫たちの不満が少なくない");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_2, "欲しいものを聞き入れないと離れるんだよ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_3, "願いを聞き入れるかわりに家賃を受けるのはどう？");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_1, "もう少しスピードを出してみようかな？");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_2, "ツールをアップグレードして効率を高めることができる");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_3, "弘法は筆を選ばずものだが、 筆が良かったらいい結果を得るものだ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_1, "貴様か、私たちに火をつけたやつが");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_2, "そうでなければならなかったのか!? 私たちの巣を返せ");
        OpeningMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_3, "誤解だよ！ そして、ここでママを待たなきゃならないんだ");

    }
    /// <summary>
    /// Fills StoryMessages with 26 lines: the hatchling's monologue, then a WILLBE run and an
    /// ENDING run. The MONOLOGUE keys mostly follow a number sequence, but LOOKIE, DRAGON and CHILD
    /// stand where 6, 9 and 11 would be. A key built from a counter would therefore miss those
    /// three lines.
    /// </summary>
    public void initStory()
    {
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_1, "ママ？どこ行ったの？");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_2, "何日か寝て起きたらママ帰ってくるだろう？");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_3, "ママが帰ってきたらプレゼントにしようと準備した。 ママもきっとチーズが好きだろう");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_4, "たぶん母はチーズより金のネックレスが好きがるのだろう。 金のネックレスも用意した");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_5, "金のネックレスよりもいいんだろうか？ この世界で最も良いプレゼントしたい");
        // LOOKIE is added between MONOLOGUE_5 and MONOLOGUE_7. Like DRAGON and CHILD further down,
        // it has to be fetched by its own name, not by a number.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_LOOKIE, "ママが一番嬉しがるプレゼントは何だろう？");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_7, "ママにあげるプレゼントで金銀財宝を準備した！だって、 母は本当に嬉しいか確信がない");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_8, "ママ！もう 私、ドラゴンになりましたよ。 私を見に来てくれよ");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_DRAGON, "ママが私を見に来てくれないのをわかってしまった。 これからはママのプレゼントを準備しない");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_10, "私ももう子供ができました。 今になってママの心を少しはわかった気がする");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_CHILD, "子供がとてもきれいでたまらないな");
        // The digits in this value are plain text that belongs to the line, not a value computed
        // anywhere in this class.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_12, "子供を24時間 世話して大変です。 早く成長して自分でご飯を食べることができたら嬉しいな");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_13, "機能は我が子が翔び方を学びました");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_14, "最近 我が子が友達と遊びに出かけたりして生活に余裕ができました");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_15, "我が子が もう私の助けなしで よくできていますね。嬉しい。");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_16, "我が子が久しぶりに早く帰ってきました。 一緒に夕食を食べながら会話するからとても嬉しい");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_17, "我が子が忙しそう。深夜になって帰りました。 疲れていて 心が痛かったです");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_18, "我が子の巣を作ってやらなきゃ。。 別に住んでもよく訪ねて行ったらいいでしょう？");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_19, "今日は我が子が久しぶりに遊びに来ました、 毎日会っても うんざりしないやつ、よく遊びにおいで");
        // WILLBE 1-4 and ENDING 1-3 are two further numbered runs that follow the monologue, each
        // starting again at 1.
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_1, "子供を育てるのが容易ではないことだったが、 これまでとても幸せだった");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_2, "子供が幼い時、 自分でできるならと思っていたのに");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_3, "子供が自らできることが増えるたびに、 一緒にすることが減るのをわかってしまった");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_4, "体は大変だったが、 一日中 一緒だった時が懐かしいです");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_1, "今になって気づいた");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_2, "お母さんに一番いいプレゼントは、 チーズでもなく、金のネックレスもなかった");
        StoryMessages.Add(KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_3, "一緒の時間。 その瞬間が一番良いのだったことを");
    }
    /// <summary>
    /// Fills DialogueMessages with 150 lines: three WORKER lines for each of the 25 roles, then
    /// three SUBMARKET lines for each role in the same order. Unlike the other fillers, these keys
    /// use the KEY_EVENT_DIALOGUE prefix without LANGUAGE.
    /// </summary>
    public void initDialogue()
    {
        // Each WORKER group runs _1 greeting, _2 request naming the worker's wish, and _3 reason;
        // the hot dog role, for example, asks for a food truck in its _2 line. Every _1 line has
        // the same text. Dictionary allows equal values under distinct keys, so the repeats cost
        // only storage.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_2, "フードトラックが欲しいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_3, "お腹空いてこっそりホットドッグを 一つ食べたのがバレて首になってさ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_2, "キックボードが欲しいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_3, "もっと速いキックボードで走りたいぜ");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_2, "ゲーミングPCが欲しいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_3, "プロゲーマーになるのが私の夢だ");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_2, "レーシングカーが欲しいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_3, "レーサーの助手はもうつまらない、俺もレースに参加したい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_2, "倉庫が必要なんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_3, "倉庫がなくて製品を全部盗まれちゃったよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_2, "騒音トラブルのないところに引っ越したいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_3, "うるさいと通報されがちでとても演奏できない！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_2, "カフェを営みたいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_3, "バリスタが私の夢だよ");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_2, "ピザ屋を営みたいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_3, "チキンの方がいいけど、デリバリー料が負担なんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_2, "子供の大学の学費が必要なんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_3, "２０年間努めた会社からリストラされたよ…");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_2, "人たちと楽しく遊びたい、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_3, "遊びにはお金が必要だ");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_2, "経歴なしでは就職できなかった！ ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_3, "最低賃金しか支払わないくせに５年経歴を求めるって…");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_2, "自分のギャラリーが欲しいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_3, "有名な芸術家は糞も売るらしいが。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_2, "１０年間エキストラばかりやってきた。 もう諦めてここでジルコンを採掘したい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_3, "主演なんて望んじゃいない。 セリフさえあれば良いのに…");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_2, "軽飛行機を買いたいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_3, "あの広い空を飛ぶのが俺の夢なんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_1, "ここに仕事があると聞いて来たんだ。");
        // The developer's _2 line is only the question and names no wish, unlike the _2 lines of
        // the other roles.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_2, "ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_3, "一生懸命働いてコインを買わなきゃ！！ 今が底値だ。もうすぐ上がるから！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_2, "教師を辞めたんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_3, "生徒が怖い！生徒に暴行される教師 って聞いたことある？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_2, "救急隊員としてこれ以上働けなくなったんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_3, "心肺蘇生法をして肋骨が折れたって訴えられたんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_2, "スーパーの仕事、首になったんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_3, "スーパーで嫌な客とケンカしちゃったんだ。 ブログに宣伝してやるからただでくれなんて言うから。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_2, "結婚資金を貯めたいんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_3, "ベルボーイのチップでは１０年働い たって我家なんて買えない。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_2, "製薬会社の営業マンはキツすぎる。 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_3, "数日前はオペの助手の仕事までさせられたのさ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_2, "昇進に失敗してさ、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_3, "ナイフを持った強盗に空弾を撃 ったら過剰鎮圧だってよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_2, "レギュラーから外されたんだけど、 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_3, "実力だけでレギュラーになれるクラブを作りたいんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_2, "世界旅行がしたいんだ。 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_3, "飛行機があればいつでも旅に出られるんだろう？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_2, "清廉な法廷を作りたいんだ。 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_3, "国会議員の娘を刑務所に入れたら 裁判官から解任されたのだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_1, "ここに仕事があると聞いて来たんだ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_2, "国会議員選挙に３回も落選した。 ここでジルコンを採掘してもいいかな？");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_3, "なぜ俺が国会議員になろうとしたか分かるか？ 俺がやってもあれよりはうまくできると思うかから。");
        // The SUBMARKET groups start here: _1 is a farewell, _2 names a building to rent that
        // would keep the worker, and _3 is the worker's wish. The building in each _2 roughly
        // matches that role's SUB_MARKET entry in initBuild, but the wording is kept separately in
        // each table.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_2, "だけど、ホットドッグの店をレ ンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_3, "ホットドッグの店を営んで好きなだけホットドッグを食べたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_2, "だけど、車をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_3, "車に乗ってスピードを感じたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_2, "家をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_3, "仕事終わりに邪魔されずにゲームできる家が欲しい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_2, "だけど、レーシングカーをレ ンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_3, "レーシングがしたい！ 世界一速いスポーツカーが欲しい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_2, "だけど、倉庫をレンタルしてく れたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_3, "製品を置ける倉庫が欲しい。");
        // This farewell has the same words as the others but lacks the space after the first
        // sentence, so it is not identical text.
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_1, "今までありがとう。もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_2, "だけど、防音室付きの家をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_3, "１階には駐車場、２階にはベッドルーム、 ３階には防音室がある家が欲しい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_2, "だけど、カフェを営めるならもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_3, "僕だけのカフェがあったらいいな～");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_2, "だけど、ピザ屋をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_3, "俺だけのピザが作れるピザ屋を営みたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_2, "だけど、ビルオーナーになれるようにビルを レンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_3, "テナントと一緒に共生するビルオナーになりたい");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_2, "だけど、バーをレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_3, "みんなが至福の時間を過ごせるバーを作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_2, "だけど、SOHOマンションをレンタ ルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_3, "経歴のある人もない人もみんな和合 してシナジーを出す会社を作りたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_2, "だけど、ギャラリーをレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_3, "ギャラリーを作って展示をするんだ！俺の芸術を世に知られたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_2, "だけど、放送局をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_3, "放送局を作って俺主演のドラマを制作したい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_2, "だけど、専用の飛行機をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_3, "息苦しい時は軽飛行機に乗って自由に空を飛びたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_2, "だけど、風力発電機をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_3, "コイン上昇に備えて採掘をしたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_2, "だけど、学校をレンタルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_3, "生徒たちが正しい人性を学べる学校を作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_2, "だけど、消防署をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_3, "いつも苦労してる救急隊員が心おきな く救助活動できる消防署を作りたい。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_2, "だけど、スーパーをレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_3, "職員が良い待遇をしてもらえるス ーパーを作りたい。ブラックコンシューマ、アウト！！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_2, "だけど、ホテルをレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_3, "ホテルを建てて職員のみんなが幸せな 家庭を築ける福利厚生を提供したい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_2, "だけど、病院をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_3, "実力ある医者たちが治療する病院を作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_2, "だけど、警察署をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_3, "犯罪者だって良い人になれるような警察署を作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_2, "だけど、サッカーフィールドをレンタ ルしてくれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_3, "きれいなサッカーフィールドを作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_2, "だけど、空港をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_3, "世界で一番安全な空港を作りたい");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_2, "だけど、裁判所をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_3, "裁判所帳になって正義が勝つ法廷を作りたい！");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_1, "今までありがとう。 もう俺は俺の仕事をしに行くよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_2, "だけど、国会議事堂をレンタルして くれたらもう一度考え直すよ。");
        DialogueMessages.Add(KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_3, "国会議員になって清廉な国を作りたい！");
    }
    /// <summary>
    /// Fills PanelMessages with 15 panel captions. Several are fragments rather than full
    /// sentences: two begin with a particle, one starts with a space and one ends mid-verb. They
    /// read correctly only once they are joined to other text where they are shown.
    /// </summary>
    public void initPanel()
    {
        // The merchant's two entries pair a cheese offer with the caption for getting cheese by
        // watching an ad.
        PanelMessages.Add(KEY_LANGUAGE_MERCHANT_CHEESE, "おいしいチーズ が要りますか。 チーズは一部の機 能を向上させる");
        PanelMessages.Add(KEY_LANGUAGE_MERCHANT_CHEESE_GET, "広告を見てチーズをもらう");
        PanelMessages.Add(KEY_LANGUAGE_MINE_DESCRIPTION, "地波面お金が出る？ はい！ 下に行くほど、より多くの出");
        PanelMessages.Add(KEY_LANGUAGE_MINE_UNDERGROUND, "地下");
        PanelMessages.Add(KEY_LANGUAGE_MINE_MINING_LEVEL, "採掘レベル");
        PanelMessages.Add(KEY_LANGUAGE_MINE_CLICK, "クリック獲得");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_COLLECT, "資源回収");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_UPGRADE, "倉庫拡張");
        PanelMessages.Add(KEY_LANGUAGE_WAREHOUSE_UPGRADE_DESC, "働き手がジルコンをたくさん 保存できるように拡張します。");
        // Both not-enough-level texts are equal and begin mid-sentence. They are stored under two
        // keys, so either can be reworded without touching the other.
        PanelMessages.Add(KEY_LANGUAGE_WORKER_PREVIOUS_NOT_ENOUGH_LEVEL_DESCRIPTION, "のレベルが不足しています");
        PanelMessages.Add(KEY_LANGUAGE_MARKET_WORKER_NOT_ENOUGH_LEVEL_DESCRIPTION, "のレベルが不足しています");
        // The leading space is part of the value and separates it from whatever text is placed
        // before it.
        PanelMessages.Add(KEY_LANGUAGE_MARKET_PAY_THE_RENT, " 家賃を払います");
        PanelMessages.Add(KEY_LANGUAGE_SMITHY_DESCRIPTION_INCREASE, "増加し");
        // The two ADVER entries repeat the cheese offer in shorter form for the ad prompt. They
        // are kept apart from the merchant entries, so each pair can change independently.
        PanelMessages.Add(KEY_LANGUAGE_ADVER_DESCRIPTION, "おいしいチーズをお持ちください");
        PanelMessages.Add(KEY_LANGUAGE_ADVER_VIEW, "広告を見チーズ得る");
    }
    /// <summary>
    /// Fills BattleMessages with two entries: a message for a won battle and an encouraging one for
    /// a lost battle.
    /// </summary>
    public void initBattle()
    {
        BattleMessages.Add(KEY_LANGUAGE_BATTLE_WIN, "スレイヤーをすべて削除しました");
        BattleMessages.Add(KEY_LANGUAGE_BATTLE_LOSS, "大丈夫！このようなものも経験で");
    }

    /// <summary>
    /// Fills ItemMessages with six item names, six matching descriptions in the same item order,
    /// and one max-level notice, 13 entries in all. Each name is paired with its description only
    /// through the shared key suffix; BACKET, for example, marks both the basket's name and its
    /// description.
    /// </summary>
    public void initItem()
    {
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_BACKET, "バスケット");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL, "補助ツール");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_HERB, "アドレナリン薬草");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_WEAPON, "武器");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_SHIELD, "防具");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_NAME_FEATHER, "迅速の羽");
        // The first three descriptions raise worker stats and the last three raise unit stats,
        // following the order of the names above. Spaces inside the values are stored exactly as
        // written.
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET, "労働者最大の採 掘量が増加します");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL, "働き手の採掘熟練 度が増加します");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_HERB, "働き手の速度 が増加します");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON, "ユニットの攻撃 力が増加します");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD, "ユニットの体力 が増加します");
        ItemMessages.Add(KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER, "ユニットの速度 が増加します");
        // This notice has the same text as the warehouse notice in CommonMessages but lives in a
        // different table, so it has to be looked up in ItemMessages.
        ItemMessages.Add(KEY_LANGUAGE_NOTIFICATION_ITEM_MAX_LEVEL, "すでに最大レベルです");
    }

}
