/*
 * Serializable record for one sub-market: id, level, cost, tax fee counters and amount, an opened
 * flag, and descriptive strings including a worker type. JsonUtility saves the public fields, so
 * hasOpend and the other field names are the JSON keys, and renaming one changes the saved format.
 * The properties simply get and set those fields.
 */
using UnityEngine;

[System.Serializable]
public class SubMarketDao
{
  public int id = 0;
  public int level = 0;
  /// <summary>
  /// cost is a float here, while ItemDao keeps cost as an int.
  /// </summary>
  public float cost = 0;
  /// <summary>
  /// The tax counters are plain ints; nothing in this class compares the current count with the
  /// limited count or clamps either one.
  /// </summary>
  public int taxFeeCurrentCount = 0;
  public int taxFeeLimitedCount = 0;
  public float taxFeeAmount = 0;
  public bool hasOpend = false;

  public string name = string.Empty;
  public string profile = string.Empty;
  public string type = string.Empty;
  public string workerType = string.Empty;

  /// <summary>
  /// The positional order puts level before type and workerType, then cost, the tax values and
  /// hasOpend, which differs from the field declaration order, so match arguments carefully.
  /// </summary>
  public SubMarketDao(int id, string name, string profile, int level, string type, string workerType, float cost, int taxFeeCurrentCount, int taxFeeLimitedCount, float taxFeeAmount, bool hasOpend)
  {
    this.id = id;
    this.name = name;
    this.profile = profile;
    this.level = level;
    this.type = type;
    this.workerType = workerType;
    this.cost = cost;
    this.taxFeeCurrentCount = taxFeeCurrentCount;
    this.taxFeeLimitedCount = taxFeeLimitedCount;
    this.taxFeeAmount = taxFeeAmount;
    this.hasOpend = hasOpend;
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

  public string WorkerType
  {
    get
    {
      return workerType;
    }
    set
    {
      workerType = value;
    }
  }

  public float Cost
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

  public int TaxFeeCurrentCount
  {
    get
    {
      return taxFeeCurrentCount;
    }
    set
    {
      taxFeeCurrentCount = value;
    }
  }

  public int TaxFeeLimitedCount
  {
    get
    {
      return taxFeeLimitedCount;
    }
    set
    {
      taxFeeLimitedCount = value;
    }
  }

  public float TaxFeeAmount
  {
    get
    {
      return taxFeeAmount;
    }
    set
    {
      taxFeeAmount = value;
    }
  }

  public bool HasOpend
  {
    get
    {
      return hasOpend;
    }
    set
    {
      hasOpend = value;
    }
  }
}
