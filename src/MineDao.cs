/*
 * Serializable mine progress record: an active flag, level, exp, pick level and a version string.
 * JsonUtility saves the public fields, and the properties give plain get and set access to them.
 */
using UnityEngine;

[System.Serializable]
public class MineDao
{
  public bool active = false;
  public int level = 0;
  /// <summary>
  /// exp is a float, while level and pickLevel are ints.
  /// </summary>
  public float exp = 0;
  public int pickLevel = 0;

  public string version = string.Empty;

  public MineDao(string version, bool active, int level, float exp, int pickLevel)
  {
    this.version = version;
    this.active = active;
    this.level = level;
    this.exp = exp;
    this.pickLevel = pickLevel;
  }

  public string Version
  {
    get
    {
      return version;
    }
    set
    {
      version = value;
    }
  }

  public bool Active
  {
    get
    {
      return active;
    }
    set
    {
      active = value;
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

  public float Exp
  {
    get
    {
      return exp;
    }
    set
    {
      exp = value;
    }
  }

  public int PickLevel
  {
    get
    {
      return pickLevel;
    }
    set
    {
      pickLevel = value;
    }
  }

  /// <summary>
  /// Log text only; it omits version and active.
  /// </summary>
  public override string ToString()
  {
    return " level : " + level + " , exp : " + exp + " , pickLevel : " + pickLevel;
  }
}
