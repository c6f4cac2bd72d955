/*
 * Holds the mining state: whether the mine is open, the mining level and experience, and the
 * pickaxe level together with the cost and per-swing amount derived from it. It applies player
 * actions to that state. Each mutating call follows the same path: change fields, recompute
 * derived values, persist through notifyDataChanged and DataCacheMananger, then publish on MineBus
 * and related buses. Mining adds to the player's resource total in PlayerEntry and upgrades spend
 * from it. Only version, active, level, exp and pickLevel are saved; cost, amount and experience
 * needed are rebuilt from the levels.
 */
using MiningVillage;
using UnityEngine;

public class MineEntry
{
    string version = ConstantCacheVersion.VERSION_Of_MINE_CURRENTLY;

    bool active = false;
    int level = 0; // 채굴 레벨
    float exp = 0; // 채굴 경험치
    float expNeed = 0; // 채굴 필요 경험치
    public int pickLevel = 1; // 곡괭이 레벨
    public float pickCost = ConstantMine.PICK_COST; // 곡괭이 가격
    public float pickAmount = ConstantMine.PICK_AMOUNT; // 채굴량
    public int needToBonusCount = ConstantMine.MINE_BONUS_NEED_COUNT; // 채굴 Bonus 에 필요한 횟수
    public int workToBonusCount = ConstantMine.MINE_BONUS_WORK_COUNT; // 1회 채굴에 따른 Bonus 횟수 
    /// <summary>
    /// Progress toward the next resource bonus. Neither constructor sets it and it is not in the
    /// DAO, so it starts at zero on every new instance.
    /// </summary>
    public int collectToBonusCount;

    string description = string.Empty;

    public MineEntry()
    {
        generateMineCache();
    }

    public MineEntry(
        string version,
        bool active,
        int level,
        float exp,
        int pickLevel)
    {
        this.version = version;
        this.active = active;
        this.level = level;
        this.exp = exp;
        this.pickLevel = pickLevel;
        this.description = LanguageBase.KEY_LANGUAGE_MINE_DESCRIPTION;
        // Derived values are computed only after the levels are assigned, because each formula
        // reads them. This replaces the field initializers for pickCost and pickAmount.
        expNeed = getExpNeed();
        pickCost = getCost();
        pickAmount = getAmount();
    }

    /// <summary>
    /// Copies the saved fields of the entry returned by MineGenerator. It then recomputes expNeed,
    /// pickCost and pickAmount, which must come after Level and PickLevel are set because they feed
    /// the formulas.
    /// </summary>
    void generateMineCache()
    {
        MineEntry data = MineGenerator.loadMineEntryAndCaching();
        Version = data.Version;
        Active = data.Active;
        Level = data.Level;
        this.exp = data.exp;
        PickLevel = data.PickLevel;
        Description = LanguageBase.KEY_LANGUAGE_MINE_DESCRIPTION;
        ExpNeed = getExpNeed();
        PickCost = getCost();
        PickAmount = getAmount();
    }

    /// <summary>
    /// Only the five saved fields go into the DAO. collectToBonusCount, description and the derived
    /// values are left out.
    /// </summary>
    public MineDao convertDao()
    {
        return new MineDao(
            version,
            active,
            level, 
            exp, 
            pickLevel);
    }

    /* ================================== */
    /* ====== [ cache management ] ====== */
    /* ================================== */
    public void updateMineCache(MineEntry newData)
    {
        // A null argument leaves the entry unchanged. Only Version, Level, Exp and PickLevel are
        // copied. Active is not copied, and expNeed, pickCost and pickAmount keep their old
        // values.
        if (newData == null) { return; }

        try
        {
            Version = newData.Version;
            Level = newData.Level;
            Exp = newData.Exp;
            PickLevel = newData.PickLevel;
        }
        catch (System.Exception e)
        {
            // Any exception while copying is logged by its message and not rethrown.
            AppLogger.getDefault().error(e.Message);
            // ignore
        }
    }

    public void notifyDataChanged()
    {
        // Called with this, so each assignment writes a field onto itself; the save of the current
        // DAO is what takes effect.
        updateMineCache(this);

        DataCacheMananger.Instance.SaveMineData(convertDao());
    }




    public bool apiActive()
    {
        // Returns false with no change when the mine is already open. Otherwise it raises level to
        // at least 1, saves, and sets the opening preference to 1.
        if (this.Active == true)
        {
            return false;
        }
        this.active = true;
        if (0 >= this.level) this.level = 1;

        notifyDataChanged();
        PlayerPrefs.SetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 1);
        return true;
    }

    public bool apiEnableUpgradePick()
    {
        // An upgrade is allowed only while the mine is active and the player's total resources are
        // at least pickCost; an equal amount is enough.
        if (this.active == false) { return false; }

        bool cando = false;

        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();

        float gold = playerEntry.TotalSourceCount;
        float pickCost = this.pickCost;

        if (gold >= pickCost)
        {
            cando = true;
        }

        return cando;
    }

    public MineEntry apiUpgradePick()
    {
        bool cando = apiEnableUpgradePick();
        // When the upgrade is not affordable, this is returned unchanged and no event is
        // published.
        if (!cando) { return this; }

        float pickCost = this.pickCost;

        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();

        // The cost is charged at the current level before pickLevel rises, so the player pays the
        // price that apiEnableUpgradePick checked.
        playerEntry.apiDeCreageSourceValue(pickCost);
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.WHERE_HOUSE, SOURCE_CHANGE_STATE.DECREAGE, pickCost);

        // Cost and amount are recomputed from the new level and saved before the pick, mine and
        // mission listeners are told.
        this.pickLevel += 1;
        this.pickCost = getCost();
        this.pickAmount = getAmount();
        notifyDataChanged();

        Mine.MineBus.OnResponseForUpdateResultOfPick(this);
        Mine.MineBus.OnResponseForUpdateResultOfMine(this);
        MissionBus.OnResponseForUpdateResultOfMission(MISSION_TYPE.MINE);
        return this;
    }

    public MineEntry apiWorkPickByPlayer()
    {
        return apiWorkPick(this.pickAmount);
    }

    public MineEntry apiWorkPickByWorker(float amount)
    {
        return apiWorkPick(amount);
    }

    MineEntry apiWorkPick(float amount)
    {
        if (this.active == false) { return this; }

        float inc = amount;

        PlayerEntry playerEntry = PlayerManager.Instance.PlayerEntry;

        // The player receives amount as adjusted by apiInCreageSourceValue, but the source-changed
        // event reports the requested value.
        playerEntry.apiInCreageSourceValue(inc);
        Player.PlayerBus.OnResponsePlayerSourceChanged(PLAYER_SOURCE_ACQUIRE_TARGET.MINE, SOURCE_CHANGE_STATE.INCREAGE, inc);

        bool lvUp = false;
        // Experience grows by the full amount. Once it reaches expNeed, exp resets to 0 instead of
        // carrying the surplus, so at most one level is gained per call.
        this.exp += amount;
        if (expNeed <= exp)
        {
            this.exp = 0;
            level += 1;
            this.expNeed = getExpNeed();
            lvUp = true;
        }

        bool bonusResource = false;
        // Each swing adds workToBonusCount, and reaching needToBonusCount resets the counter to 0
        // and grants a bonus. With need 10 and work 3 the counter runs 3, 6, 9, 12, so the fourth
        // swing fires and the overshoot of 2 is dropped.
        this.collectToBonusCount += workToBonusCount;
        if (needToBonusCount <= collectToBonusCount)
        {
            this.collectToBonusCount = 0;
            bonusResource = true;
        }

        notifyDataChanged();

        // State is saved before any event. Listeners get the working event first, then the bonus,
        // then the level-up.
        Mine.MineBus.OnResponseForPickWorkingOfMine(this);
        // resource bonus
        if (bonusResource) Mine.MineBus.OnResponseForBonusWorkingOfMine(this);
        // exp bonus
        if (lvUp) Mine.MineBus.OnResponseForUpgradeWorkingOfMine(this);

        return this;
    }

    float getExpNeed()
    {
        // Let r come from MathUtils.RvsIntMin(Level - 1, 0), with base E and rate p. The result is
        // E + rE + rE·rp = E(1 + r + r²p), which grows quadratically in r. For E 100, p 0.1 and r
        // 2: 100 + 200 + 40 = 340.
        float rvsLevel = MathUtils.RvsIntMin(Level - 1,0);
        float plusExp = rvsLevel * ConstantMine.PICK_EXP;
        float percentPlusExp = rvsLevel * ConstantMine.PICK_EXP_INCREASE_PERCENT;
        return ConstantMine.PICK_EXP + plusExp + (plusExp * percentPlusExp);
    }

    float getAmount()
    {
        // Same formula as getExpNeed, driven by pickLevel with the amount constants. getCost
        // repeats it with the cost constants, so price and yield both rise with each upgrade.
        float rvsLevel = MathUtils.RvsIntMin(this.PickLevel - 1, 0);
        float plusCount = rvsLevel * ConstantMine.PICK_AMOUNT;
        float percentPlus = rvsLevel * ConstantMine.PICK_AMOUNT_INCREASE_PERCENT;
        return ConstantMine.PICK_AMOUNT + plusCount + (plusCount * percentPlus);
    }

    float getCost()
    {
        float rvsLevel = MathUtils.RvsIntMin(this.pickLevel - 1, 0);
        float plusCost = rvsLevel * ConstantMine.PICK_COST;
        float percentPlus = rvsLevel * ConstantMine.PICK_COST_INCREASE_PERCENT;
        return ConstantMine.PICK_COST + plusCost + (plusCost * percentPlus);
    }

    /* ================================== */
    /* ========= for bonus data ========= */
    /* ================================== */
    public float apiGetBonusSource()
    {
        // The bonus payout is the current per-swing amount times a fixed multiplier, so it rises
        // with pickLevel.
        return this.PickAmount * ConstantMine.MINE_PICK_BONUS_MULTIPLY;
    }

    /* ================================== */
    /* ====== [ getter & setter ] ======= */
    /* ================================== */

    public string Version
    {
        get { return version; }
        set
        {
            version = value;
        }
    }

    public bool Active
    {
        get { return active; }
        set
        {
            active = value;
        }
    }

    public int Level
    {
        get { return level; }
        set
        {
            level = value;
        }
    }

    public float Exp
    {
        get { return exp; }
        set
        {
            exp = value;
        }
    }

    public float ExpNeed
    {
        get { return expNeed; }
        set
        {
            expNeed = value;
        }
    }

    public int PickLevel
    {
        get { return pickLevel; }
        set
        {
            pickLevel = value;
        }
    }
    public float PickCost
    {
        get { return pickCost; }
        set
        {
            pickCost = value;
        }
    }
    public float PickAmount
    {
        get { return pickAmount; }
        set
        {
            pickAmount = value;
        }
    }



    public string Description { get => description; set => description = value; }
    public int NeedToBonusCount { get => needToBonusCount; set => needToBonusCount = value; }
    public int WorkToBonusCount { get => workToBonusCount; set => workToBonusCount = value; }
    public int CollectToBonusCount { get => collectToBonusCount; set => collectToBonusCount = value; }

    public override string ToString()
    {
        // Leaves out version, active, expNeed and the bonus counters.
        return " level : " + level + " , exp : " + exp + " , description : " + description + " , pickLevel : " + pickLevel + " , pickCost : " + pickCost + " , pickAmount : " + pickAmount;
    }
}
