/*
 * Holds the battle progress (active and generation flags, chapter, stage) together with the ally
 * and enemy unit lists, and runs the battle flow on them. The parameterless constructor loads
 * progress, unit templates and the saved ally and enemy lists from generator caches, then fills
 * the fixed boss and looky pools. The api methods change flags or progress and save it as a
 * BattleDao through DataCacheMananger. Unit lists are saved through their own notifyDataChanged.
 * Allies and enemies are built from listUnitEntry templates, with enemy stats scaled by chapter
 * and stage. Results are announced on BattleBus and the player, unit, mission and smithy buses.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using MiningVillage;

using Battle;
using Smithy;

public class BattleEntry
{
    // Version
    private string version = string.Empty;

    // Active
    private bool active = false;

    // GenerateAlly
    private bool generateAlly = false;

    // GenerateEnemy
    private bool generateEnemy = false;

    // Complete
    private bool complete = false;

    // Chapter
    private int chapter = ConstantBattle.BATTLE_CHAPTER_SEED;

    // Stage
    private int stage = ConstantBattle.BATTLE_STAGE_SEED;

    // Clear
    private bool clear = false;

    // ListUnitEntry
    private ListUnitEntry listUnitEntry = null;

    // ListAllyEntry
    private ListAllyEntry listAllyEntry = null;

    // ListEnemyEntry
    private ListEnemyEntry listEnemyEntry = null;

    // ListEnemyBoss
    private List<UNIT_TYPE> listEnemyBoss;

    // ListEnemyLookie
    private List<UNIT_TYPE> listEnemyLooky;

    // -------------------------------------------------------------------
    // Functions
    // -------------------------------------------------------------------
    public BattleEntry()
    {
        // Loading order: progress flags first, then the unit templates that every unit builder
        // looks up by type, then the saved ally and enemy lists, then the fixed pools that
        // chooseEnemyBoss and chooseEnemyLooky draw from.
        generateBattleCache();
        generateUnitCache();
        generateAllyCache();
        generateEnemyCache();
        generateEnemyBoss();
        generateEnemyLooky();
    }

    // -------------------------------------------------------------------
    public BattleEntry(
        string version,
        bool active,
        bool generateAlly,
        bool generateEnemy,
        bool complete,
        int chapter,
        int stage
    ){
        // This constructor sets only the seven progress fields; the unit lists and both enemy
        // pools stay null, so methods that use listAllyEntry or listEnemyEntry without a null
        // check, such as notifyAllyDataChanged, would throw on such an instance.
        this.version = version;
        this.active = active;
        this.generateAlly = generateAlly;
        this.generateEnemy = generateEnemy;
        this.complete = complete;
        this.chapter = chapter;
        this.stage = stage;
    }

    // -------------------------------------------------------------------
    public string Version
    {
        get{ return this.version; }
        set{ this.version = value; }
    }

    // -------------------------------------------------------------------
    public bool Active
    {
        get{ return this.active; }
        set{ this.active = value; }
    }

    // -------------------------------------------------------------------
    public bool GenerateAlly
    {
        get{ return this.generateAlly; }
        set{ this.generateAlly = value; }
    }

    // -------------------------------------------------------------------
    public bool GenerateEnemy
    {
        get{ return this.generateEnemy; }
        set{ this.generateEnemy = value; }
    }

    // -------------------------------------------------------------------
    public bool Complete
    {
        get{ return this.complete; }
        set{ this.complete = value; }
    }

    // -------------------------------------------------------------------
    public int Chapter
    {
        get{ return this.chapter; }
        set{ this.chapter = value; }
    }

    // -------------------------------------------------------------------
    public int Stage
    {
        get{ return this.stage; }
        set{ this.stage = value; }
    }

    // -------------------------------------------------------------------
    public bool Clear
    {
        get{ return this.clear; }
        set{ this.clear = value; }
    }

    // -------------------------------------------------------------------
    public ListUnitEntry ListUnitEntry
    {
        get{ return this.listUnitEntry; }
        set{ this.listUnitEntry = value; }
    }

    // -------------------------------------------------------------------
    public ListAllyEntry ListAllyEntry
    {
        get{ return this.listAllyEntry; }
        set{ this.listAllyEntry = value; }
    }

    public int ListAllyEntryCount
    {
        get
        {
            // Both the list wrapper and its UnitEntries may be null; either case counts as zero
            // units.
            if(this.listAllyEntry != null && this.listAllyEntry.UnitEntries != null)
                return this.listAllyEntry.UnitEntries.Count;
            else
                return 0;
        }
    }

    // -------------------------------------------------------------------
    public ListEnemyEntry ListEnemyEntry
    {
        get{ return this.listEnemyEntry; }
        set{ this.listEnemyEntry = value; }
    }

    public int ListEnemyEntryCount
    {
        get
        {
            if(this.listEnemyEntry != null && this.listEnemyEntry.UnitEntries != null)
                return this.listEnemyEntry.UnitEntries.Count;
            else
                return 0;
        }
    }

    /// <summary>
    /// The boss and looky pools stay null unless the parameterless constructor filled them; the
    /// choosers rely on these counts to return UNIT_TYPE.NULL instead of indexing an empty or
    /// missing pool.
    /// </summary>
    public int ListEnemyBossCount
    {
        get
        {
            if(this.listEnemyBoss != null)
                return this.listEnemyBoss.Count;
            else
                return 0;
        }
    }

    public int ListEnemyLookyCount
    {
        get
        {
            if(this.listEnemyLooky != null)
                return this.listEnemyLooky.Count;
            else
                return 0;
        }
    }

    // -------------------------------------------------------------------
    // Interfaces
    // -------------------------------------------------------------------
    public BattleDao convertDao()
    {
        // Only the seven progress fields go into the BattleDao; clear and the unit lists are not
        // part of it.
        var battleDao = new BattleDao(
            this.version,
            this.active,
            this.generateAlly,
            this.generateEnemy,
            this.complete,
            this.chapter,
            this.stage
        );

        return battleDao;
    }

    // -------------------------------------------------------------------
    private void generateBattleCache(){
        // Copies the progress fields from the entry returned by BattleGenerator instead of keeping
        // that entry; clear is not copied and keeps its false default.
        BattleEntry cacheEntry = BattleGenerator.loadBattleEntryAndCaching();
        
        this.Version = cacheEntry.Version;
        this.Active = cacheEntry.Active;
        this.GenerateAlly = cacheEntry.GenerateAlly;
        this.GenerateEnemy = cacheEntry.GenerateEnemy;
        this.Complete = cacheEntry.Complete;
        this.Chapter = cacheEntry.Chapter;
        this.Stage = cacheEntry.Stage;
    }

    // -------------------------------------------------------------------
    public void updateBattleCache(
        BattleEntry newData
    ){
        // A null newData leaves every field unchanged; an exception while copying is logged, and
        // fields copied before it keep their new values.
        if(newData == null)
            return;
        
        try{
            this.Version = newData.Version;
            this.Active = newData.Active;
            this.GenerateAlly = newData.GenerateAlly;
            this.GenerateEnemy = newData.GenerateEnemy;
            this.Complete = newData.Complete;
            this.Chapter = newData.Chapter;
            this.Stage = newData.Stage;
        }catch(Exception e){
            AppLogger.getDefault().error(e.Message);
        }
    }

    // -------------------------------------------------------------------
    public void notifyDataChanged(){
        // Saves a BattleDao snapshot of the progress fields through DataCacheMananger; unit lists
        // are not included, so callers that change units also call notifyAllyDataChanged or
        // notifyEnemyDataChanged.
        updateBattleCache(this);
        DataCacheMananger.Instance.SaveBattleData(this.convertDao());
    }

    // -------------------------------------------------------------------
    // service api controllers
    // -------------------------------------------------------------------
    public bool apiActive()
    {
        // Returns true only on the inactive-to-active change, which is also the only case that
        // saves; a second call returns false and does nothing.
        if(this.Active == true)
            return false;
        this.Active = true;
        notifyDataChanged();

        return true;
    }

    // -------------------------------------------------------------------
    public bool apiCheckActiveBattle()
    {
        return this.Active;
    }

    // -------------------------------------------------------------------
    public bool apiCheckGenerateBattle()
    {
        // Checks only the two generation flags; unlike the ally and enemy checks below, it does
        // not require Active.
        if(this.GenerateAlly && this.GenerateEnemy)
            return true;
        else
            return false;
    }

    // -------------------------------------------------------------------
    public bool apiCheckGenerateAllyBattle()
    {
        // This and the enemy check both require Active, so units generated in a battle that was
        // never activated report false here.
        if(this.Active && this.GenerateAlly)
            return true;
        else
            return false;
    }

    // -------------------------------------------------------------------
    public bool apiCheckGenerateEnemyBattle()
    {
        if(this.Active && this.GenerateEnemy)
            return true;
        else
            return false;
    }

    // -------------------------------------------------------------------
    public void apiGenerationAllyBattle()
    {
        // Runs once: after GenerateAlly is set, later calls return early, and
        // apiGenerationAllyBattleForce is the way to rebuild. The flag and the reset progress are
        // saved before GenerationOfAlly replaces the ally team, then OnResponseGeneration is
        // raised.
        if(this.GenerateAlly == true)
            return;
        AppLogger.getDefault().info("BattleEntry apiGenerationBattle");
        this.GenerateAlly = true;
        initStage();
        notifyDataChanged();
        GenerationOfAlly();
        BattleBus.OnResponseGeneration();
    }
    // -------------------------------------------------------------------
    public void apiGenerationAllyBattleForce()
    {
        // Same steps as apiGenerationAllyBattle without the GenerateAlly guard, so each call
        // resets progress to the start and replaces every ally with one fresh starting unit.
        AppLogger.getDefault().info("BattleEntry apiGenerationBattleForce");
        this.GenerateAlly = true;
        initStage();
        notifyDataChanged();
        GenerationOfAlly();
        BattleBus.OnResponseGeneration();
    }

    // -------------------------------------------------------------------
    public bool apiCheckRegenerateAllyBattle()
    {
        // True when the player's reward item count is at least
        // BATTLE_REGENERATION_USE_REWARD_ITEM; a missing player or reward item entry gives false.
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        if(playerEntry == null)
            return false;

        RewardItemEntry rewardItemEntry = playerEntry.RewardItemEntry;
        if(rewardItemEntry == null)
            return false;

        int itemCount = rewardItemEntry.Count;
        if(ConstantBattle.BATTLE_REGENERATION_USE_REWARD_ITEM  <= itemCount)
            return true;
        else
            return false;
    }

    // -------------------------------------------------------------------
    public void apiRegenerateAllyBattle()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        if(playerEntry == null)
            return;
        // The affordability check comes before playerEntry.apiRegenerationBattle, so nothing is
        // spent, reset or rebuilt when the player has too few reward items.
        if(apiCheckRegenerateAllyBattle() == false)
            return;

        // 배틀을 위한 준비물을 구입함.
        playerEntry.apiRegenerationBattle();

        // 스테이지를 초기화 함.
        initStage();

        // 배틀 캐쉬를 저장함.
        notifyDataChanged();

        // 아군의 데이터를 재생성 함.
        RegenerationOfAlly();
    }

    // -------------------------------------------------------------------
    public void apiGrowupAllyBattle(
        UnitEntry growEntry
    ){
        // growEntry's growType picks the template it grows into; afterwards every ally's stats are
        // refreshed and a new enemy wave is built for the current chapter and stage. Progress is
        // neither changed nor saved here.
        AppLogger.getDefault().info("BattleEntry apiGrowupAlly");

        // 새로운 유닛으로 성장 시킴.
        GrowupOfAlly(growEntry);

        // 아군을 전부 리젠 시킴
        RegenerationOfAlly();

        //전투를 초기화
        ReadyOfEnemy();
    }

    // -------------------------------------------------------------------
    public void apiGenerateEnemyBattle()
    {
        // Runs once like ally generation: while GenerateEnemy stays set later calls return early,
        // and apiReloadEnemyBattleForce rebuilds enemies without this guard.
        if(this.GenerateEnemy == true)
            return;
        AppLogger.getDefault().info("BattleEntry apiEnableActiveBattle");

        // 상태를 활성으로 변경
        this.GenerateEnemy = true;

        // 배틀을 저장함.
        notifyDataChanged();

        // 전투를 시작함
        ReadyOfEnemy();

        BattleBus.OnResponseActive();
    }

    // -------------------------------------------------------------------
    public void apiGameOverBattle(){
        // Saves both unit lists as they stand; flags, chapter and stage are left unchanged and no
        // units are rebuilt.
        notifyAllyDataChanged();
        notifyEnemyDataChanged();
    }

    // -------------------------------------------------------------------
    public void apiNextStageBattle(){
        // Progress advances first so that ReadyOfEnemy builds the wave for the new chapter and
        // stage; IncreaseStage may also grant a boss material when a chapter ends. Allies keep
        // their current state and are only saved.
        IncreaseStage();
        notifyDataChanged();
        notifyAllyDataChanged();
        ReadyOfEnemy();
    }
    
    // -------------------------------------------------------------------
    public void apiReloadAllyBattle(){
        // Acts only when the battle is active with allies generated; an empty ally list then
        // triggers forced generation, which also resets progress to the start.
        if(apiCheckGenerateAllyBattle() == false)
            return;

        if(this.listAllyEntry.UnitEntries.Count <= 0)
        {
            apiGenerationAllyBattleForce();
        }
    }

     // -------------------------------------------------------------------
    public void apiReloadEnemyBattle(){
        // Builds a new wave only after no enemy passes apiIsAliveToHasOpend, so a wave still being
        // fought is left as it is.
        if(apiCheckGenerateEnemyBattle() == false)
            return;
        if(apiCheckAllDieUnitEnemey() == false)
            return;

        ReadyOfEnemy();
    }

    // -------------------------------------------------------------------
    public void apiReloadEnemyBattleForce(){
        // Unlike apiReloadEnemyBattle this ignores Active and whether enemies remain, needing only
        // both generation flags.
        if(this.GenerateAlly == false)
            return;
        if(this.GenerateEnemy == false)
            return;

        ReadyOfEnemy();
    }

    // -------------------------------------------------------------------
    private void initStage()
    {
        // insertUnitInListEnemyEntryToRandoms gives the starting chapter and stage a fixed single
        // opponent, so after this reset the next wave is that one.
        this.Chapter = ConstantBattle.BATTLE_CHAPTER_START;
        this.Stage = ConstantBattle.BATTLE_STAGE_START;
    }

    // -------------------------------------------------------------------
    // Stage - 보스 스테이지까지 체크하고, 보스몹 나오면 챕터를 증가, 스테이지를 시작 숫자로 변경
    // -------------------------------------------------------------------
    public void IncreaseStage(){
        // A zero or negative chapter or stage resets progress to the start instead of advancing
        // it.
        if(this.Chapter <= 0 || this.Stage <= 0)
        {
            this.Chapter = ConstantBattle.BATTLE_CHAPTER_START;
            this.Stage = ConstantBattle.BATTLE_STAGE_START;
            return;
        }

        // Reaching BATTLE_STAGE_OF_BOSS ends the chapter: if that constant were 5, chapter 2 stage
        // 5 would become chapter 3 at BATTLE_STAGE_START and apiPresentByBoos would grant a
        // material, while stage 4 would just become stage 5 and get the boss wave.
        if(ConstantBattle.BATTLE_STAGE_OF_BOSS <= this.Stage)
        {
            this.Chapter ++;
            this.Stage = ConstantBattle.BATTLE_STAGE_START;

            apiPresentByBoos();
        }
        else
        {
            this.Stage ++;
        }
    }

    // -------------------------------------------------------------------
    public float apiRewardByDownEnemy(){
        // The reward grows linearly with progress: CHAPTER_SEED times Chapter plus STAGE_SEED
        // times the stages past the first, so chapter 2 stage 3 yields 2 * CHAPTER_SEED + 2 *
        // STAGE_SEED and chapter 1 stage 1 yields CHAPTER_SEED alone. The amount is credited to
        // the player and announced as a battle source increase before being returned.
        float reward = ConstantBattle.BATTLE_STAGE_CLEAR_REWARD_CHAPTER_SEED * this.Chapter + ConstantBattle.BATTLE_STAGE_CLEAR_REWARD_STAGE_SEED * (this.Stage - 1);

        PlayerEntry playerEntry = PlayerManager.Instance.PlayerEntry;
        playerEntry.apiInCreageSourceValue(reward);
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.BATTLE, SOURCE_CHANGE_STATE.INCREAGE, reward);

        return reward;
    }

    // -------------------------------------------------------------------
    public bool apiEnableUpgradeUnitHealth(
        string unitUuid
    ){
        // A blank uuid or one not among the allies gives false; otherwise the unit decides through
        // its own apiEnableUpgradeUnitHealth.
        if(StringUtils.isBlank(unitUuid) == true)
            return false;
        UnitEntry unitEntry = apiFindAllyByunitUuid(unitUuid);
        if(unitEntry == null)
            return false;

        return unitEntry.apiEnableUpgradeUnitHealth();
    }

    // -------------------------------------------------------------------
    public UnitEntry apiUpgradeUnitHealth(
        string unitUuid
    ){
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        JewelryEntry jewelryEntry = playerEntry.JewelryEntry;
        if(jewelryEntry == null)
            return null;
        UnitEntry unitEntry = apiFindAllyByunitUuid(unitUuid);
        if(unitEntry == null)
            return null;

        // Eligibility is checked before any jewels are taken, and the cost is read before
        // healthLevel rises, so it is computed from the level before the upgrade.
        if(unitEntry.apiEnableUpgradeUnitHealth() == false)
            return null;

        int cost = unitEntry.apiHealthCost();
        playerEntry.apiDecreageJewelryCount(cost);

        unitEntry.healthLevel ++;
        // Only a living unit, with health above zero, gains healthValueIncrease now; a unit at
        // zero health stays at zero and only its level rises.
        if(0 < unitEntry.health)
        {
            unitEntry.health += unitEntry.healthValueIncrease;
        }
        // The change is saved with the ally list, then announced to unit displays and to mission
        // tracking for MISSION_TYPE.UNIT.
        notifyAllyDataChanged();
        Unit.UnitBus.OnResponseForUpdateResultOfHealth(unitEntry);

        MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.UNIT);

        return unitEntry;
    }

    // -------------------------------------------------------------------
    public bool apiEnableUpgradeUnitAttack(
        string unitUuid
    ){
        if(StringUtils.isBlank(unitUuid) == true)
            return false;
        UnitEntry unitEntry = apiFindAllyByunitUuid(unitUuid);
        if(unitEntry == null)
            return false;

        return unitEntry.apiEnableUpgradeUnitAttack();
    }

    // -------------------------------------------------------------------
    public UnitEntry apiUpgradeUnitAttack(
        string unitUuid
    ){
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        JewelryEntry jewelryEntry = playerEntry.JewelryEntry;
        if(jewelryEntry == null)
            return null;
        UnitEntry unitEntry = apiFindAllyByunitUuid(unitUuid);
        if(unitEntry == null)
            return null;

        if(unitEntry.apiEnableUpgradeUnitAttack() == false)
            return null;

        // The cost is read at the pre-upgrade level; after attackLevel rises, attack is set to
        // apiAttackMax() instead of being incremented, and only the ally list is saved.
        int cost = unitEntry.apiAttackCost();
        playerEntry.apiDecreageJewelryCount(cost);

        unitEntry.attackLevel ++;
        unitEntry.attack = unitEntry.apiAttackMax();
        notifyAllyDataChanged();

        return unitEntry;
    }

    // -------------------------------------------------------------------
    public List<UnitEntry> apiGetUnitEntries(
        UNIT_IDENTIFY_TYPE unitIdentifyType
    ){
        // Null comes back for an identify type other than ALLY or ENEMY, or when the matching list
        // is not loaded.
        if(unitIdentifyType == UNIT_IDENTIFY_TYPE.ALLY){
            if(this.listAllyEntry != null)
                return this.listAllyEntry.UnitEntries;
        }
        else if(unitIdentifyType == UNIT_IDENTIFY_TYPE.ENEMY){
            if(this.listEnemyEntry != null)
                return this.listEnemyEntry.UnitEntries;
        }
        return null;
    }

    // -------------------------------------------------------------------
    public UnitEntry apiFindUnitEntryByUnitUuid(
        UNIT_IDENTIFY_TYPE unitIdentifyType,
        string unitUuid
    ){
        if(unitIdentifyType == UNIT_IDENTIFY_TYPE.ALLY){
            return apiFindAllyByunitUuid(unitUuid);
        }
        else if(unitIdentifyType == UNIT_IDENTIFY_TYPE.ENEMY){
            return apiFindEnemyByUnitUuid(unitUuid);
        }
        return null;
    }

    // -------------------------------------------------------------------
    // generate caches
    // -------------------------------------------------------------------
    // Unit
    // -------------------------------------------------------------------
    // Battle에서 전투의 기본이 되는 유닛의 스탯을 생성해줌
    private void generateUnitCache(){
        // Templates looked up by type name in every unit-building method; when this is null,
        // GenerationOfAlly, GrowupOfAlly and ReadyOfEnemy log an error and change nothing.
        this.listUnitEntry = UnitListGenerator.loadListUnitEntriesAndCaching();
    }
    // -------------------------------------------------------------------
    private void generateEnemyBoss()
    {
        // Fixed pool of five boss types that chooseEnemyBoss draws from at boss stages.
        this.listEnemyBoss = new List<UNIT_TYPE>();
        if(this.listEnemyBoss == null)
        {
            AppLogger.getDefault().error("BattleEntry generateEnemyBoss failed create list enemy boss");
            return;
        }

        this.listEnemyBoss.Add(UNIT_TYPE.SKELETON_KNIGHT);
        this.listEnemyBoss.Add(UNIT_TYPE.SKELETON_MAGE);
        this.listEnemyBoss.Add(UNIT_TYPE.SKELETON_ARCHER);
        this.listEnemyBoss.Add(UNIT_TYPE.DEATH_KNIGHT);
        this.listEnemyBoss.Add(UNIT_TYPE.ROCK_GOLEM);
    }

    // -------------------------------------------------------------------
    private void generateEnemyLooky()
    {
        // Fixed pool of four regular types that chooseEnemyLooky draws from for ordinary waves and
        // for the partner of a regular boss.
        this.listEnemyLooky = new List<UNIT_TYPE>();
        if(this.listEnemyLooky == null)
        {
            AppLogger.getDefault().error("BattleEntry generateEnemyBoss failed create list enemy looky");
            return;
        }

        this.listEnemyLooky.Add(UNIT_TYPE.GHOST);
        this.listEnemyLooky.Add(UNIT_TYPE.BAT);
        this.listEnemyLooky.Add(UNIT_TYPE.CACTUS_MONSTER);
        this.listEnemyLooky.Add(UNIT_TYPE.PLANT_MONSTER);
    }
    // -------------------------------------------------------------------
    // ALLY
    // -------------------------------------------------------------------
    // Ally는 플레이어가 조정함으로, DataCacheManager으로부터 캐쉬를 읽어 유닛의 스탯을 생성함
    private void generateAllyCache(){
        this.listAllyEntry = AllyListGenerator.loadListUnitEntriesAndCaching();
        this.listAllyEntry.updateListUnitCache(this.listAllyEntry);
    }

    // -------------------------------------------------------------------
    public void notifyAllyDataChanged(){
        // Requires listAllyEntry to be loaded; there is no null check here.
        this.listAllyEntry.notifyDataChanged();
    }

    // -------------------------------------------------------------------
    public void notifyAllyDataChangedForUnit(UnitEntry unitEntry){
        this.listAllyEntry.notifyDataChangedForUnit(unitEntry);
    }

    // -------------------------------------------------------------------
    public List<UnitEntry> apiGetCachedAllyEntries(){
        return this.listAllyEntry.getCachedAllyEntries();
    }

    // -------------------------------------------------------------------
    public UnitEntry apiFindNextAllyById(
        int id
    ){
        return this.listAllyEntry.findUnitById(id);
    }

    // -------------------------------------------------------------------
    public UnitEntry apiFindAllyByunitUuid(
        string unitUuid
    ){
        if(this.listAllyEntry == null)
            return null;

        return this.listAllyEntry.findUnitByUnitUuid(unitUuid);
    }

    // -------------------------------------------------------------------
    public UnitEntry apiFindAllyByStory()
    {
        if(this.listAllyEntry == null)
            return null;

        // Finds the ally whose story name is KIEL, the name GenerationOfAlly and GrowupOfAlly give
        // the main unit; the child unit gets no story name here.
        return this.listAllyEntry.findUnitByStory(EVENT_SUB_TRIGGER_STORY.KIEL.ToString());
    }

    // -------------------------------------------------------------------
    public bool apiCheckAllDieUnitAlly(){
        // True when no ally passes apiIsAliveToHasOpend, which includes an empty list; stops at
        // the first living unit.
        List<UnitEntry> unitEntries = this.listAllyEntry.UnitEntries;
        foreach(var unitEntry in unitEntries)
        {
            if(unitEntry.apiIsAliveToHasOpend())
                return false;
        }
        return true;
    }
    
    // -------------------------------------------------------------------
    public void GenerationOfAlly(){
        // Replaces the whole ally team with one starting unit. Both lists must be loaded; old
        // allies are cleared, the KIEL unit is inserted and the list is saved before battle views
        // are told to enable allies.
        if(this.listAllyEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyStageOfAlly null list ally entry");
            return;
        }
        if(this.listUnitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyStageOfAlly null list unit entry");
            return;
        }

        // 리스트 초기화
        clearToUnitAllys();

        // 유닛을 생성하고 리스트에 삽입함
        insertUnitInListAllyEntryToKiel();

        // 유저에게 데이터 변경을 알림
        notifyAllyDataChanged();

        // 배틀에게 데이터 변경을 알림
        BattleBus.OnResponseEnableUnits(UNIT_IDENTIFY_TYPE.ALLY);
    }

    // -------------------------------------------------------------------
    private void insertUnitInListAllyEntryToKiel()
    {
        UNIT_TYPE usableType = UNIT_TYPE.GOLD_HATCHLING;
        if(usableType == UNIT_TYPE.NULL)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null unit type");
            return;
        }
        // Looks up the GOLD_HATCHLING template by its enum name; if listUnitEntry has no such
        // entry, nothing is added and the team stays empty.
        UnitEntry unitEntry = this.listUnitEntry.findUnitByType(usableType.ToString());
        if(unitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null list enemy entry");
            return;
        }

        UnitEntry newUnitEntry = unitEntry.Copy();
        // The KIEL story name marks this as the unit apiFindAllyByStory returns; its stats come
        // from chapter 1, stage 1 whatever the current progress.
        newUnitEntry.storyName = EVENT_SUB_TRIGGER_STORY.KIEL.ToString();

        int chapter = 1;
        int stage = 1;
        newUnitEntry.initStatToHasOpend(chapter, stage);
        // Each unit gets a fresh uuid, which apiFindAllyByunitUuid and the upgrade methods match
        // on.
        newUnitEntry.unitUuid = StringUtils.makeUuid();
        newUnitEntry.teamOrder = 0;
        this.listAllyEntry.updateUnitCache(newUnitEntry);
    }

    // -------------------------------------------------------------------
    public void GrowupOfAlly(
        UnitEntry growEntry
    ){
         if(this.listAllyEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry GrowupOfAlly null list ally entry");
            return;
        }
        if(this.listUnitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry GrowupOfAlly null list unit entry");
            return;
        }

        // 본래 있던 유닛을 지우고 새로운 유닛을 삽입함.
        growupUnitInListAllyEntry(growEntry);

        // 유저에게 데이터 변경을 알림
        notifyAllyDataChanged();
    }

    // -------------------------------------------------------------------
    private void growupUnitInListAllyEntry(
        UnitEntry growEntry
    ){
        if(growEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry growupUnitInListAllyEntryToAlly null list story entry");
            return;
        }

        // The template is chosen by growEntry.growType; when none matches, growEntry is left
        // unchanged and no ally is updated, though GrowupOfAlly still saves the list.
        UnitEntry unitEntry = listUnitEntry.findUnitByType(growEntry.growType);
        if(unitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry growupUnitInListAllyEntryToAlly null list unit entry");
            return;
        }

        // growEntry itself is changed by Grow, given the KIEL story name, and written back through
        // updateUnitCache.
        growEntry.Grow(unitEntry);
        growEntry.storyName = EVENT_SUB_TRIGGER_STORY.KIEL.ToString();
        this.listAllyEntry.updateUnitCache(growEntry);
    }

    // -------------------------------------------------------------------
    public void GenerationOfAllyChild()
    {
        // Adds a second unit without clearing the team, then announces only that unit with
        // OnResponseEnableUnit; if insertion fails, the announced unit is null.
        if(this.listAllyEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyStageOfAlly null list ally entry");
            return;
        }
        if(this.listUnitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyStageOfAlly null list unit entry");
            return;
        }

        // 유닛을 생성하고 리스트에 삽입함
        UnitEntry chlidUnitEntry = insertUnitInListAllyEntryToChild();

        // 유저에게 데이터 변경을 알림
        notifyAllyDataChanged();

        // 배틀에게 데이터 변경을 알림
        BattleBus.OnResponseEnableUnit(UNIT_IDENTIFY_TYPE.ALLY, chlidUnitEntry);
    }

    // -------------------------------------------------------------------
    private UnitEntry insertUnitInListAllyEntryToChild()
    {
        UNIT_TYPE usableType = UNIT_TYPE.GOLD_HATCHLING;
        if(usableType == UNIT_TYPE.NULL)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null unit type");
            return null;
        }
        UnitEntry unitEntry = this.listUnitEntry.findUnitByType(usableType.ToString());
        if(unitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null list enemy entry");
            return null;
        }

        UnitEntry newUnitEntry = unitEntry.Copy();
        int chapter = 1;
        int stage = 1;
        newUnitEntry.initStatToHasOpend(chapter, stage);
        newUnitEntry.unitUuid = StringUtils.makeUuid();
        // The child differs from the KIEL unit in having no story name set here and teamOrder 1;
        // it also starts from chapter 1, stage 1 stats.
        newUnitEntry.teamOrder = 1;
        this.listAllyEntry.updateUnitCache(newUnitEntry);

        return newUnitEntry;
    }

    // -------------------------------------------------------------------
    public void RegenerationOfAlly()
    {
        if(this.listAllyEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyStageOfAlly null list ally entry");
            return;
        }

        // No ally is added or removed: refreshStat recalculates each one, then the list is saved
        // and battle views enable all allies again.
        List<UnitEntry> unitEntries = this.listAllyEntry.UnitEntries;
        foreach( var unitEntry in unitEntries)
        {
            unitEntry.refreshStat();
        }

        // 유저에게 데이터 변경을 알림
        notifyAllyDataChanged();

        // 배틀에게 데이터 변경을 알림
        BattleBus.OnResponseEnableUnits(UNIT_IDENTIFY_TYPE.ALLY);
    }

    // -------------------------------------------------------------------
    private void clearToUnitAllys()
    {
        if(this.listAllyEntry == null)
            return;

        // UnitEntry is a class, since its fields are assigned in a foreach, so zeroing health
        // before clear shows any other holder of these objects a unit with no health.
        foreach(var unitEntry in this.listAllyEntry.UnitEntries)
        {
            unitEntry.health = 0;
        }

        this.listAllyEntry.clear();
    }

    // -------------------------------------------------------------------
    // ENEMY
    // -------------------------------------------------------------------
    // Enemy는 배틀 시스템이 조정함으로, DataCacheManager의 유닛 데이터와 스탯을 조합해서 유닛을 생성함
    private void generateEnemyCache(){
        this.listEnemyEntry = EnemyListGenerator.loadListUnitEntriesAndCaching();
        this.listEnemyEntry.updateListUnitCache(this.listEnemyEntry);
    }

    // -------------------------------------------------------------------
    public void notifyEnemyDataChanged(){
        this.listEnemyEntry.notifyDataChanged();
    }

    // -------------------------------------------------------------------
    public void notifyEnemyDataChangedForUnit(UnitEntry unitEntry){
        this.listEnemyEntry.notifyDataChangedForUnit(unitEntry);
    }

    // -------------------------------------------------------------------
    public List<UnitEntry> apiGetCachedEnemyEntries(){
        return this.listEnemyEntry.getCachedUnitEntries();
    }

    public UnitEntry apiFindNextEnemyById(
        int id
    ){
        return this.listEnemyEntry.findUnitById(id);
    }

    public UnitEntry apiFindEnemyByUnitUuid(
        string UnitUuid
    ){
        if(this.listEnemyEntry == null)
            return null;

        return this.listEnemyEntry.findUnitByUnitUuid(UnitUuid);
    }

    // -------------------------------------------------------------------
    public bool apiCheckAllDieUnitEnemey(){
        // True when no enemy passes apiIsAliveToHasOpend, including an empty list;
        // apiReloadEnemyBattle uses it to wait until a wave is defeated.
        List<UnitEntry> unitEntries = this.listEnemyEntry.UnitEntries;
        foreach(var unitEntry in unitEntries)
        {
            if(unitEntry.apiIsAliveToHasOpend())
                return false;
        }
        return true;
    }
    
    // -------------------------------------------------------------------
    // 전투를 시작함.
    public void ReadyOfEnemy(){
        // Builds the enemy wave for the current chapter and stage: old enemies are cleared, new
        // ones inserted, the list saved, and battle views told to enable enemies.
        if(this.listEnemyEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null list enemy entry");
            return;
        }
        if(this.listUnitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null list unit entry");
            return;
        }

        // 리스트 초기화
        clearToUnitEnemys();

        // 유닛을 생성하고 리스트에 삽입함
        insertUnitInListEnemyEntryToRandoms();

        // 유저에게 데이터 변경을 알림
        notifyEnemyDataChanged();

        // 배틀에게 데이터 변경을 알림
        BattleBus.OnResponseEnableUnits(UNIT_IDENTIFY_TYPE.ENEMY);
    }

    // -------------------------------------------------------------------
    private void clearToUnitEnemys()
    {
        if(this.listEnemyEntry == null)
            return;

        foreach(var unitEntry in this.listEnemyEntry.UnitEntries)
        {
            unitEntry.health = 0;
            // Besides zeroing health, each old enemy is marked not opened, so other holders of
            // these objects read it with zero health and hasOpend false.
            unitEntry.hasOpend = false;
        }

        this.listEnemyEntry.clear();
    }

    // -------------------------------------------------------------------
    private void insertUnitInListEnemyEntryToRandoms(){
        // Special chapters are those whose number is a multiple of BATTLE_CHAPTER_SPECIAL.
        Boolean isSpecialChapter = (this.Chapter % ConstantBattle.BATTLE_CHAPTER_SPECIAL == 0) ? true: false;

        // Cases are tried in order and the first match wins. The starting stage of the starting
        // chapter gets one CACTUS_MONSTER. A boss stage in a special chapter gets a random boss
        // plus RED_DRAGON, and any other boss stage a random looky plus a random boss. A stage at
        // or past BATTLE_STAGE_OF_DOUBLE gets two lookies, anything else one looky. Boss stages
        // are tested first, so a boss stage never takes the double-looky case.
        if(ConstantBattle.BATTLE_CHAPTER_START == this.Chapter
        && ConstantBattle.BATTLE_STAGE_START == this.Stage)
        {
            insertUnitInListEnemyEntryToRandom(UNIT_TYPE.CACTUS_MONSTER, 0);
        }
        else if(isSpecialChapter == true
        && ConstantBattle.BATTLE_STAGE_OF_BOSS <= this.Stage)
        {
            insertUnitInListEnemyEntryToRandom(chooseEnemyBoss(), 0);
            insertUnitInListEnemyEntryToRandom(UNIT_TYPE.RED_DRAGON, 1);
        }
        else if(ConstantBattle.BATTLE_STAGE_OF_BOSS <= this.Stage)
        {
            insertUnitInListEnemyEntryToRandom(chooseEnemyLooky(), 0);
            insertUnitInListEnemyEntryToRandom(chooseEnemyBoss(), 1);
        }
        else if(ConstantBattle.BATTLE_STAGE_OF_DOUBLE <= this.Stage)
        {
            insertUnitInListEnemyEntryToRandom(chooseEnemyLooky(), 0);
            insertUnitInListEnemyEntryToRandom(chooseEnemyLooky(), 1);
        }
        else
        {
            insertUnitInListEnemyEntryToRandom(chooseEnemyLooky(), 0);
        }
    }

    // -------------------------------------------------------------------
    private void insertUnitInListEnemyEntryToRandom(
        UNIT_TYPE unitType,
        int teamOrder
    ){
        // UNIT_TYPE.NULL, which the choosers return for an empty pool, adds no enemy, so a wave
        // may hold fewer units than its case picks.
        if(unitType == UNIT_TYPE.NULL)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null unit type");
            return;
        }
        UnitEntry unitEntry = this.listUnitEntry.findUnitByType(unitType.ToString());
        if(unitEntry == null)
        {
            AppLogger.getDefault().error("BattleEntry apiReadyEnemys null list enemy entry");
            return;
        }

        UnitEntry newUnitEntry = unitEntry.Copy();
        // The first value counts stages across chapters; the second adds the chapter to the stage
        // divided by MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_ATTACK, with integer division. If
        // BATTLE_STAGE_OF_BOSS were 5 and that divisor 3, chapter 2 stage 4 would give (2-1)*5+4 =
        // 9 and 4/3+2 = 3.
        int chapter = (this.Chapter-1) * ConstantBattle.BATTLE_STAGE_OF_BOSS + this.Stage;
        int stage = this.Stage/ConstantUnit.MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_ATTACK + this.Chapter;
        newUnitEntry.initStatToHasOpend(chapter, stage);
        newUnitEntry.unitUuid = StringUtils.makeUuid();
        newUnitEntry.teamOrder = teamOrder;
        this.listEnemyEntry.updateUnitCache(newUnitEntry);
    }

    /// <summary>
    /// Picks a boss type at a random index from listEnemyBoss; an empty or missing pool gives
    /// UNIT_TYPE.NULL, which the insert step skips.
    /// </summary>
    private UNIT_TYPE chooseEnemyBoss()
    {
        int listCount = ListEnemyBossCount;
        if(0 < listCount)
        {
            int randomIndex = MathUtils.RandRange(0, listCount);
            return listEnemyBoss[randomIndex];
        }
        return UNIT_TYPE.NULL;
    }

    /// <summary>
    /// Same as chooseEnemyBoss, over the looky pool.
    /// </summary>
    private UNIT_TYPE chooseEnemyLooky()
    {
        int listCount = ListEnemyLookyCount;
        if(0 < listCount)
        {
            int randomIndex = MathUtils.RandRange(0, listCount);
            return listEnemyLooky[randomIndex];
        }
        return UNIT_TYPE.NULL;
    }

    // -------------------------------------------------------------------
    // 재료 상자를 하나 게산해서 사용함
    public MaterialEntry apiPresentByBoos()
    {
        // IncreaseStage calls this when a chapter ends and ignores the result. It returns null
        // when no material is drawn, when the player has no matching item, when that item is at
        // max level (reward items are granted instead), or when there is no inventory.
        MaterialEntry materialEntry = null;

        materialEntry =  MaterialListGenerator.generateRandomMaterialEntry();
        if(materialEntry == null)
            return null;

        ItemEntry itemInfo = PlayerManager.Instance.findPlayerEntry().apiFindPlayerItemByMaterialType(materialEntry.Type);
        if(itemInfo == null)
            return null;

        // 아이템이 맥스 레벨이면 얻을 수 없다.
        if(itemInfo.apiCheckMaxLevel()){
            // 재료가 없어서 대신 가공톨을 보상합니다.
            PlayerManager.Instance.findPlayerEntry().apiIncreageRewardItem(ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_BATTLE);
            return null;
        }
        
        InventoryEntry inventoryEntry = PlayerManager.Instance.InventoryEntry;
        if(inventoryEntry == null)
            return null;
        
        // ITEM_COUNT_AT_BOSS_BONUS units of the material are added, the inventory is assigned back
        // to PlayerManager, and the smithy display is refreshed to show them.
        int count = ConstantItem.ITEM_COUNT_AT_BOSS_BONUS;
        inventoryEntry.generateMaterial(materialEntry, count);
        PlayerManager.Instance.InventoryEntry = inventoryEntry;

        SmithyBus.RefreshDisplayContent();

        return materialEntry;
    }
}
