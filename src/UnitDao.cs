/*
 * Holds one unit's saved record as public fields: identity, display and prefab lookup strings, the
 * object scale, and the health and attack progression values. Marking the class Serializable with
 * public fields lets Unity's serializer store and restore it, and no methods act on the data.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using MiningVillage;

[Serializable]
public class UnitDao
{
    /// <summary>
    /// Copies every argument into the field of the same name, except hasOpend, which goes to
    /// hasOpned. Field initializers run before this body, so each default declared below is
    /// replaced here and applies only to an instance built without running this constructor.
    /// </summary>
    public UnitDao(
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
        float healthValue,
        float healthValueIncrease,
        float health,
        int attackLevel,
        float attackCost,
        float attackValue,
        float attackValueIncrease,
        float attack,
        float attackSpeed,
        bool hasOpend,
        int teamOrder
        )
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
        this.healthValue = healthValue;
        this.healthValueIncrease = healthValueIncrease;
        this.health = health;
        this.attackLevel = attackLevel;
        this.attackCost = attackCost;
        this.attackValue = attackValue;
        this.attackValueIncrease = attackValueIncrease;
        this.attack = attack;
        this.attackSpeed = attackSpeed;
        hasOpned = hasOpend;
        this.teamOrder = teamOrder;
    }
    public int id;
    public string name = string.Empty;
    public string storyName = string.Empty;
    public string profile = string.Empty;
    public string prefab = string.Empty;
    public string prefabPath = string.Empty;
    public string unitUuid = string.Empty;
    public string unitType = string.Empty;
    public string growType = string.Empty;

    /// <summary>
    /// Starts from a shared constant in MiningVillage.ConstantUnitObject. Vector3 is a struct, so
    /// each UnitDao holds its own copy, and changing one scale leaves the constant untouched.
    /// </summary>
    public Vector3 objectScale = MiningVillage.ConstantUnitObject.INIT_LOCAL_SCALE_OF_OBJECT;

    public int healthLevel = 1;
    public float healthCost = ConstantUnit.HEALTH_COST_SEED;
    public float healthValue = ConstantUnit.HEALTH_VALUE_SEED;
    public float healthValueIncrease = ConstantUnit.HEALTH_VALUE_INCREASE;
    /// <summary>
    /// Unlike the other stat fields, health and attack have no initializer and stay 0 until
    /// assigned.
    /// </summary>
    public float health;
    public int attackLevel = 1;
    public float attackCost = ConstantUnit.ATTACK_COST_SEED;
    public float attackValue = ConstantUnit.ATTACK_VALUE_SEED;
    public float attackValueIncrease = ConstantUnit.ATTACK_VALUE_INCREASE;
    public float attack;
    public float attackSpeed = ConstantUnit.ATTACK_SPEED_SEED;
    public bool hasOpned;
    public int teamOrder;
}
