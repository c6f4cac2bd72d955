/*
 * Serializable battle progress record holding four flags, a version string, and chapter and stage
 * numbers. JsonUtility reads and writes only the public fields, so the properties below are plain
 * accessors and add nothing to the JSON.
 */
using UnityEngine;

[System.Serializable]
public class BattleDao
{
  public bool active = false;
  public bool generateAlly = false;
  public bool generateEnemy = false;
  public bool complete = false;

  public string version = string.Empty;
  /// <summary>
  /// Chapter and stage defaults come from MiningVillage.ConstantBattle, but the constructor
  /// overwrites them with its arguments.
  /// </summary>
  public int chapter = MiningVillage.ConstantBattle.BATTLE_CHAPTER_SEED;
  public int stage = MiningVillage.ConstantBattle.BATTLE_STAGE_SEED;

  public BattleDao(string version, bool active, bool generateAlly, bool generateEnemy, bool complete, int chapter, int stage)
  {
    this.version = version;
    this.active = active;
    this.generateAlly = generateAlly;
    this.generateEnemy = generateEnemy;
    this.complete = complete;
    this.chapter = chapter;
    this.stage = stage;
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

  public bool GenerateAlly
  {
    get
    {
      return generateAlly;
    }
    set
    {
      generateAlly = value;
    }
  }

  public bool GenerateEnemy
  {
    get
    {
      return generateEnemy;
    }
    set
    {
      generateEnemy = value;
    }
  }

  public bool Complete
  {
    get
    {
      return complete;
    }
    set
    {
      complete = value;
    }
  }

  public int Chapter
  {
    get
    {
      return chapter;
    }
    set
    {
      chapter = value;
    }
  }

  public int Stage
  {
    get
    {
      return stage;
    }
    set
    {
      stage = value;
    }
  }

  /// <summary>
  /// Log text only, not the saved form; note that it labels generateAlly as "generate".
  /// </summary>
  public override string ToString()
  {
    return " version : " + version + " , active : " + active + " , generate : " + generateAlly + " , generateEnemy : " + generateEnemy + " , complete : " + complete + " , chapter : " + chapter + " , stage : " + stage;
  }
}
