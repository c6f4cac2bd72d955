/*
 * Holds one upgradeable item: its level, level cap, per-level cost and effect, and an owned count.
 * The level checks treat a maxLevel of zero or below as no cap. The upgrade cost and the effect
 * both scale linearly with level. convertDao copies the fields into an ItemDao for storage.
 */
using Player;
using MiningVillage;
using System;

public class ItemEntry
{
    protected int id = 0;
    protected string name = string.Empty;
    protected string profile = string.Empty;
    protected int level = 0;
    protected int maxLevel = 0;
    protected int count = 0;
    protected string type = string.Empty;
    protected string materialType = string.Empty;
    protected int cost = 0;
    /// <summary>
    /// Unlike the other fields this one is private, so subclasses reach it only through
    /// EffectValue.
    /// </summary>
    private float effectValue = 0f;
    protected string description = string.Empty;

    public ItemEntry( int id, string name,
        string profile, string type, string materialType, int level,
        int maxLevel, int cost,
        float effectValue, int count, string description )
    {
        this.id = id;
        this.name = name;
        this.profile = profile;
        this.type = type;
        this.materialType = materialType;
        this.level = level;
        this.maxLevel = maxLevel;
        this.cost = cost;
        this.effectValue = effectValue;
        this.count = count;
        this.description = description;
    }

    public ItemDao convertDao()
    {
        // ItemDao takes level and maxLevel before type and materialType, which is a different
        // order from this class's constructor.
        return new ItemDao( Id, Name,
            Profile, Level, MaxLevel,
            Type, MaterialType, cost, effectValue, Count, description );
    }
    //####################################################################################
    public bool apiEnableMaxLevelForUpgrade()
    {
        // A maxLevel of 0 or below means the item has no cap, so upgrading is always allowed.
        if ( 0 >= this.maxLevel )
        {
            return true;
        }

        // With maxLevel 5, level 4 returns true and level 5 returns false.
        if ( this.level < this.maxLevel )
        {
            return true;
        }

        return false;
    }

    public bool apiCheckMaxLevel()
    {
        // This is the inverse of apiEnableMaxLevelForUpgrade. maxLevel 5 with level 5 gives true,
        // while maxLevel 0 gives false at any level.
        if ( 0 < this.maxLevel && this.maxLevel <= this.level )
        {
            return true;
        }

        return false;
    }

    public int apiNeedToUpgradeItemCount()
    {
        // This is the cost of the next level. For example, cost 10 at level 2 needs 10 * 3 = 30.
        return ( this.Cost * ( this.Level + 1 ) );
    }

    public int decreageCount()
    {
        // The count never goes below zero. At zero it stays 0, and 0 is returned.
        if ( this.count > 0 )
        {
            this.count--;
        }
        return this.count;
    }

    public int increageCount()
    {
        // Pre-increment, so the caller gets the new count.
        return ++this.count;
    }

    public float apiGetEffectOfItemPercent()
    {
        // The effect grows linearly with level. effectValue 0.25 at level 2 gives 0.5 before
        // MathUtils.RvsFloatMin is applied with 0f.
        return MathUtils.RvsFloatMin(
            ( this.effectValue * this.level ), 0f );
    }

    public float apiGetEffectOfItemPercentAddOne()
    {
        // Turns the fraction into a multiplier, so 0.5 becomes 1.5.
        return ( this.apiGetEffectOfItemPercent() + 1f );
    }

    public int apiGetEffectOfItemPercentage()
    {
        // Scales the fraction to a whole percent. The int cast drops any fractional part, so 0.5
        // gives 50.
        return (int) ( this.apiGetEffectOfItemPercent() * 100f );
    }

    private JewelryEntry getJewelryOfOwnerForType()
    {
        // Reads the jewelry held by the current player through the PlayerManager singleton. It
        // uses none of this item's fields.
        PlayerEntry playerEntry
            = PlayerManager.Instance.findPlayerEntry();

        JewelryEntry jewelryEntry = playerEntry.JewelryEntry;

        return jewelryEntry;
    }
    //####################################################################################
    #region #### getter setter ####
    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public string Profile
    {
        get { return profile; }
        set { profile = value; }
    }

    public int Level
    {
        get { return level; }
        set { level = value; }
    }
    
    public int MaxLevel
    {
        get { return maxLevel; }
        set { maxLevel = value; }
    }

    public int Count
    {
        get { return count; }
        set { count = value; }
    }

    public string Type
    {
        get { return type; }
        set { type = value; }
    }

    public string MaterialType
    {
        get { return materialType; }
        set { materialType = value; }
    }

    public int Cost
    {
        get { return cost; }
        set { cost = value; }
    }

    public float EffectValue
    {
        get { return effectValue; }
        set { effectValue = value; }
    }

    public string Description
    {
        get { return description; }
        set { description = value; }
    }
    #endregion

    public override string ToString()
    {
        return " level : " + level + " , name : " + name + " , count : " + count + " , Type : " + Type + " , MaterialType : " + MaterialType;
    }
}
