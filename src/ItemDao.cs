/*
 * Serializable item record holding an id, level and max level, cost, effect value, count and
 * several descriptive strings. JsonUtility stores the public fields, so the matching properties
 * only wrap them and their names never appear in the JSON. Items of this type travel inside
 * ListItemDao and PlayerItemDao lists.
 */
using UnityEngine;

[System.Serializable]
public class ItemDao
{
  public int id = 0;
  public int level = 0;
  public int maxLevel = 0;
  public int cost = 0;
  public float effectValue = 0;
  /// <summary>
  /// count has no initializer, so it starts at 0 like the other ints; the constructor sets it
  /// anyway.
  /// </summary>
  public int count;

  public string name = string.Empty;
  public string profile = string.Empty;
  public string type = string.Empty;
  public string materialType = string.Empty;
  public string description = string.Empty;

  /// <summary>
  /// The parameter order differs from the field order: type and materialType sit between maxLevel
  /// and cost, and description comes last, so positional calls need care.
  /// </summary>
  public ItemDao(int id, string name, string profile, int level, int maxLevel, string type, string materialType, int cost, float effectValue, int count, string description)
  {
    this.id = id;
    this.name = name;
    this.profile = profile;
    this.level = level;
    this.maxLevel = maxLevel;
    this.type = type;
    this.materialType = materialType;
    this.cost = cost;
    this.effectValue = effectValue;
    this.count = count;
    this.description = description;
  }

  public int Id
  {
    get
    {
      return id;
    }
    set
    {
      id = value;
    }
  }

  public string Name
  {
    get
    {
      return name;
    }
    set
    {
      name = value;
    }
  }

  public string Profile
  {
    get
    {
      return profile;
    }
    set
    {
      profile = value;
    }
  }

  public int Level
  {
    get
    {
      return level;
    }
    set
    {
      level = value;
    }
  }

  public int MaxLevel
  {
    get
    {
      return maxLevel;
    }
    set
    {
      maxLevel = value;
    }
  }

  public string Type
  {
    get
    {
      return type;
    }
    set
    {
      type = value;
    }
  }

  public string MaterialType
  {
    get
    {
      return materialType;
    }
    set
    {
      materialType = value;
    }
  }

  public int Cost
  {
    get
    {
      return cost;
    }
    set
    {
      cost = value;
    }
  }

  public float EffectValue
  {
    get
    {
      return effectValue;
    }
    set
    {
      effectValue = value;
    }
  }

  public int Count
  {
    get
    {
      return count;
    }
    set
    {
      count = value;
    }
  }

  public string Description
  {
    get
    {
      return description;
    }
    set
    {
      description = value;
    }
  }

  /// <summary>
  /// Log text only; it leaves out maxLevel, cost, effectValue and description, and reads
  /// materialType through its property.
  /// </summary>
  public override string ToString()
  {
    return " id : " + id + " , name : " + name + " , profile : " + profile
        + " , level : " + level + " , type : " + type + ", MaterialType : " + MaterialType + " , count : " + count;
  }
}
