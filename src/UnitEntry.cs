using System;
using UnityEngine;

/// <summary>
/// Unit Entry.
/// </summary>
public class UnitEntry
{
    public int id;
    public string name = string.Empty;
    public string storyName = string.Empty;
    public string profile = string.Empty;
    // 프리팹 이름.(ImmortalBull/ImmortalBull).
    public string prefab = string.Empty;
    // 프리팹 경로.(Resources/Prefabs/)
    public string prefabPath = string.Empty;
    public string unitUuid = string.Empty;
    public string unitType = string.Empty;
    public string growType = string.Empty;
    // 유닛 오브젝트 스케일.
    public Vector3 objectScale;
    // 체력 강화.
    public int healthLevel = 1;
    public float healthCost = MiningVillage.ConstantUnit.HEALTH_COST_SEED;
    public float healthCostIncrease = MiningVillage.ConstantUnit.HEALTH_COST_INCREASE;
    public float healthValue = MiningVillage.ConstantUnit.HEALTH_VALUE_SEED;
    public float healthValueIncrease = MiningVillage.ConstantUnit.HEALTH_VALUE_INCREASE;
    public float health;
    // 공격력 강화.
    public int attackLevel = 1;
    public float attackCost = MiningVillage.ConstantUnit.ATTACK_COST_SEED;
    public float attackCostIncrease = MiningVillage.ConstantUnit.ATTACK_COST_INCREASE;
    public float attackValue = MiningVillage.ConstantUnit.ATTACK_VALUE_SEED;
    public float attackValueIncrease = MiningVillage.ConstantUnit.ATTACK_VALUE_INCREASE;
    public float attack;
    // 전투 공격 속도.
    public float attackSpeed = 1;
    public bool hasOpend;
    // 팀 내에서 위치.
    public int teamOrder;
    /// <summary>
    /// 유닛 entry 생성자.
    /// </summary>
    /// <param name="id">Identifier.</param>
    /// <param name="name">Name.</param>
    /// <param name="storyName">Story name.</param>
    /// <param name="profile">Profile.</param>
    /// <param name="prefab">ImmortalBull/ImmortalBull.</param>
    /// <param name="prefabPath">Resources/Prefabs/.</param>
    /// <param name="unitUuid">Unit uuid.</param>
    /// <param name="unitType">Unit type.</param>
    /// <param name="growType">Grow type.</param>
    /// <param name="objectScale">Object scale.</param>
    /// <param name="healthLevel">Health level.</param>
    /// <param name="healthCost">Health cost.</param>
    /// <param name="healthCostIncrease">Health cost increase.</param>
    /// <param name="healthValue">Health value.</param>
    /// <param name="healthValueIncrease">Health value increase.</param>
    /// <param name="health">Health.</param>
    /// <param name="attackLevel">Attack level.</param>
    /// <param name="attackCost">Attack cost.</param>
    /// <param name="attackCostIncrease">Attack cost increase.</param>
    /// <param name="attackValue">Attack value.</param>
    /// <param name="attackValueIncrease">Attack value increase.</param>
    /// <param name="attack">Attack.</param>
    /// <param name="attackSpeed">Attack speed.</param>
    /// <param name="hasOpend">If set to <c>true</c> has opend.</param>
    /// <param name="teamOrder">Team order.</param>
    public UnitEntry(
        int id,
        string name,
        string storyName,
        string profile,
        string prefab,
        string prefabPath,
        string unitUuid,
        string unitType,
        string growType,
        Vector3 objectScale,
        int healthLevel,
        float healthCost,
        float healthCostIncrease,
        float healthValue,
        float healthValueIncrease,
        float health,
        int attackLevel,
        float attackCost,
        float attackCostIncrease,
        float attackValue,
        float attackValueIncrease,
        float attack,
        float attackSpeed,
        bool hasOpend,
        int teamOrder)
    {
        this.id = id;
        this.name = name;
        this.storyName = storyName;
        this.profile = profile;
        this.prefab = prefab;
        this.prefabPath = prefabPath;
        this.unitUuid = unitUuid;
        this.unitType = unitType;
        this.growType = growType;
        this.objectScale = objectScale;
        this.healthLevel = healthLevel;
        this.healthCost = healthCost;
        this.healthCostIncrease = healthCostIncrease;
        this.healthValue = healthValue;
        this.healthValueIncrease = healthValueIncrease;
        this.health = health;
        this.attackLevel = attackLevel;
        this.attackCost = attackCost;
        this.attackCostIncrease = attackCostIncrease;
        this.attackValue = attackValue;
        this.attackValueIncrease = attackValueIncrease;
        this.attack = attack;
        this.attackSpeed = attackSpeed;
        this.hasOpend = hasOpend;
        this.teamOrder = teamOrder;
    }
    /// <summary>
    /// 복사.
    /// </summary>
    /// <returns>The copy.</returns>
    public UnitEntry Copy()
    {
        UnitEntry clone = (UnitEntry)this.MemberwiseClone();

        clone.id = id;
        clone.name = string.Copy(name);
        clone.storyName = string.Copy(storyName);
        clone.profile = string.Copy(profile);
        clone.prefab = string.Copy(prefab);
        clone.prefabPath = string.Copy(prefabPath);
        clone.unitUuid = string.Copy(unitUuid);
        clone.unitType = string.Copy(unitType);
        clone.growType = string.Copy(growType);
        clone.objectScale = objectScale;
        clone.healthLevel = healthLevel;
        clone.healthCost = healthCost;
        clone.healthCostIncrease = healthCostIncrease;
        clone.healthValue = healthValue;
        clone.healthValueIncrease = healthValueIncrease;
        clone.health = health;
        clone.attackLevel = attackLevel;
        clone.attackCost = attackCost;
        clone.attackCostIncrease = attackCostIncrease;
        clone.attackValue = attackValue;
        clone.attackValueIncrease = attackValueIncrease;
        clone.attack = attack;
        clone.attackSpeed = attackSpeed;
        clone.hasOpend = hasOpend;
        clone.teamOrder = teamOrder;
        return clone;
    }
    /// <summary>
    /// 성장.
    /// </summary>
    /// <param name="unitEntry">Unit entry.</param>
    public void Grow(UnitEntry unitEntry)
    {
        name = unitEntry.name;
        profile = unitEntry.profile;
        prefab = unitEntry.prefab;
        prefabPath = unitEntry.prefabPath;
        unitType = unitEntry.unitType;
        growType = unitEntry.growType;
        objectScale = unitEntry.objectScale;
        healthCost = unitEntry.healthCost;
        healthCostIncrease = unitEntry.healthCostIncrease;
        healthValue = unitEntry.healthValue;
        healthValueIncrease = unitEntry.healthValueIncrease;
        health = unitEntry.health;
        attackCost = unitEntry.attackCost;
        attackCostIncrease = unitEntry.attackCostIncrease;
        attackValue = unitEntry.attackValue;
        attackValueIncrease = unitEntry.attackValueIncrease;
        attack = unitEntry.attack;
        attackSpeed = unitEntry.attackSpeed;
        this.health = this.apiHealthMax();
        this.attack = this.apiAttackMax();
    }
    public UnitDao convertDao()
    {
        return new UnitDao(
            id,
             name,
             storyName,
             profile,
             prefab,
             prefabPath,
             unitUuid,
             unitType,
             growType,
             objectScale,
             healthLevel,
       healthCost,
       healthValue,
       healthValueIncrease,
      health,
       attackLevel,
             attackCost,
             attackValue,
       attackValueIncrease,
       attack,
       attackSpeed,
      hasOpend,
      teamOrder);
    }
    /// <summary>
    /// 체력 강화 사용 가능 유무.
    /// </summary>
    /// <returns><c>true</c>, if upgrade unit health was enabled, <c>false</c> otherwise.</returns>
    public bool apiEnableUpgradeUnitHealth()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        JewelryEntry jewelryEntry = playerEntry.JewelryEntry;
        if (jewelryEntry == null)
        {
            return false;
        }
        int cost = this.apiHealthCost();
        return  (0 < cost && cost <= jewelryEntry.count) ? true : false;
    }
    /// <summary>
    /// 체력 강화 비용.
    /// </summary>
    /// <returns>The health cost.</returns>
    public int apiHealthCost()
    {
        return (int)(this.healthCostIncrease * (this.healthLevel - 1) + this.healthCost);
    }
    /// <summary>
    /// 체력 최대 비용.
    /// </summary>
    /// <returns>The health max.</returns>
    public int apiHealthMax()
    {
        int max = (int)(this.healthValueIncrease * (this.healthLevel - 1) + this.healthValue);
        return max;
    }
    /// <summary>
    /// hp 계수.
    /// </summary>
    /// <returns>The health by item effect.</returns>
    public int apiGetHealthByItemEffect()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        if(playerEntry == null)
        {
            AppLogger.getDefault().error("UnitEntry apiGetHealthByItemEffect null player entry");
            return 0;
        }
        ItemEntry shieldTools = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_SHIELD.ToString());
        if(shieldTools == null)
        {
            AppLogger.getDefault().error("UnitEntry apiGetHealthByItemEffect null item entry");
            return 0;
        }
        float effect = MathUtils.RvsFloatMin(shieldTools.apiGetEffectOfItemPercent(), 0);
        int effectHp = (int)(this.apiHealthMax() * effect);
        return effectHp;
    }
    /// <summary>
    /// 공격력 강화 사용 가능 유무.
    /// </summary>
    /// <returns><c>true</c>, if upgrade unit attack was enabled, <c>false</c> otherwise.</returns>
    public bool apiEnableUpgradeUnitAttack()
    {
        int lvForAttack = this.needLevelForUpgradeToAttack();
        if(this.healthLevel < lvForAttack)
        {
            string notification = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_HEALTH_LEVEL) +
                 "(Lv" + lvForAttack.ToString() + ")";
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.HEALTH, SOURCE_CHANGE_STATE.NOCHANGE, notification);
            return false;
        }
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        JewelryEntry jewelryEntry = playerEntry.JewelryEntry;
        if(jewelryEntry == null)
        {
            return false;
        }
        int cost = this.apiAttackCost();
        return (0 < cost && cost <= jewelryEntry.count) ? true : false;
    }
    /// <summary>
    /// 공격력 강화에 필요한 체력 강화 레벨.
    /// </summary>
    /// <returns>The level for upgrade to attack.</returns>
    public int needLevelForUpgradeToAttack()
    {
        return this.attackLevel * MiningVillage.ConstantUnit.MULTIPLY_NEED_LEVEL_FOR_UPGRADE_TO_ATTACK;
    }
    /// <summary>
    /// 공격력 강화 비용.
    /// </summary>
    /// <returns>The attack cost.</returns>
    public int apiAttackCost()
    {
        return (int)(this.attackCostIncrease * (this.attackLevel -1) + this.attackCost);
    }
    /// <summary>
    /// 공격력 최대 비용.
    /// </summary>
    /// <returns>The attack max.</returns>
    public int apiAttackMax()
    {
        int max = (int)(this.attackValueIncrease * (this.attackLevel - 1) + this.attackValue);
        return max;
    }
    public int apiGetAttackByItemEffect()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        if(playerEntry == null)
        {
            AppLogger.getDefault().error("UnitEntry apiGetAttackByItemEffect null player entry");
            return 0;
        }
        ItemEntry weaponTools = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_WEAPON.ToString());
        if(weaponTools == null)
        {
            AppLogger.getDefault().error("UnitEntry apiGetAttackByItemEffect null item entry");
            return 0;
        }
        float effect = MathUtils.RvsFloatMin(weaponTools.apiGetEffectOfItemPercent(), 0);
        int effectAttack = (int)(this.apiAttackMax() * effect);
        return effectAttack;
    }
    /// <summary>
    /// 공격력(effect 포함).
    /// </summary>
    /// <returns>The attack and item effect.</returns>
    public int apiGetAttackAndItemEffect()
    {
        return this.apiAttackMax() + apiGetAttackByItemEffect();
    }
    public float apiGetSpeed()
    {
        return this.attackSpeed;
    }
    /// <summary>
    /// 전투 속도(effect 포함).
    /// </summary>
    /// <returns>The speed and item effect.</returns>
    public float apiGetSpeedAndItemEffect()
    {
        return this.attackSpeed + apiGetSpeedByItemEffect();
    }
    /// <summary>
    /// 전투 속도(item effect)
    /// </summary>
    /// <returns>The speed by item effect.</returns>
    public float apiGetSpeedByItemEffect()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        if(playerEntry == null)
        {
            return 0;
        }
        ItemEntry speedTools = playerEntry.apiFindPlayerItemByType(MiningVillage.ITEM_TYPE.ITEM_NAME_FEATHER.ToString());
        if(speedTools == null)
        {
            return 0;
        }
        float effect = MathUtils.RvsFloatMin(speedTools.apiGetEffectOfItemPercent(), 0);
        return this.attackSpeed * effect;
    }
    /// <summary>
    /// hasOpend stat.
    /// </summary>
    public void initStatToHasOpend(int hLevel = 1, int aLevel = 1)
    {
        this.hasOpend = true;
        this.healthLevel = hLevel;
        this.attackLevel = aLevel;
        this.refreshStat();
    }
    /// <summary>
    /// 체력 & 공격력 새로고침.
    /// </summary>
    public void refreshStat()
    {
        if (!this.hasOpend)
        {
            return;
        }
        this.health = this.apiHealthMax();
        this.attack = this.apiAttackMax();
    }
    /// <summary>
    /// 첫 오픈 and 체력이 있는 경우.
    /// </summary>
    /// <returns><c>true</c>, if alive to has opend was apied, <c>false</c> otherwise.</returns>
    public bool apiIsAliveToHasOpend()
    {
        return (this.hasOpend && 0 < this.health) ? true : false;
    }
    /// <summary>
    /// 체력이 0인 경우.
    /// </summary>
    /// <returns><c>true</c>, if die to has opend was apied, <c>false</c> otherwise.</returns>
    public bool apiIsDieToHasOpend()
    {
        return (this.hasOpend && this.health <= 0) ? true : false;
    }
    /// <summary>
    /// percent 반환.
    /// </summary>
    /// <returns>The health percent.</returns>
    public float apiGetHealthPercent()
    {

        return MathUtils.Percent(this.health, this.apiHealthMax());
    }
    /// <summary>
    /// 히트 데미지.
    /// </summary>
    /// <returns>The had hit.</returns>
    /// <param name="hit">Hit.</param>
    public float apiHadHit(float hit)
    {
        float hitCalc = hit;
        if (this.health < hitCalc)
        {
            hitCalc = this.health;
            this.health = 0;
        }
        else
        {
            this.health = MathUtils.RvsFloatMin((this.health - hitCalc), 0);
        }
        return hitCalc;
    }
    public override string ToString()
    {
        return "UnitEntry >  id: " + id + " name: " + name + " storyName: " + storyName + " profile: " + profile + " prefab: " + prefab + " prefabPath: " + prefabPath + " unitUuid: " + unitUuid + " unitType: " + unitType + " growType: " + growType + " objectScale: " + objectScale + " healthLevel: " + healthLevel + " healthCost: " + healthCost + " healthCostIncrease: " + healthCostIncrease + " healthValue: " + healthValue + " healthValueIncrease: " + healthValueIncrease + " health: " + health + " attackLevel: " + attackLevel + " attackCost: " + attackCost + " attackCostIncrease: " + attackCostIncrease + " attackValue: " + attackValue + " attackValueIncrease: " + attackValueIncrease + " attack: " + attack + " attackSpeed: " + attackSpeed + " hasOpend: " + hasOpend + " teamOrder: " + teamOrder;
    }
}
