/*
 * Serializable jewelry record of id, name, profile and count with pass-through properties;
 * PlayerDao holds one directly and ListJewelryConverter handles lists of them.
 */
using UnityEngine;

[System.Serializable]
public class JewelryDao
{
  public int id = 0;
  public int count = 0;

  public string name = string.Empty;
  public string profile = string.Empty;

  /// <summary>
  /// There is no parameterless constructor, so code that builds one must supply all four values.
  /// </summary>
  public JewelryDao(int id, string name, string profile, int count)
  {
    this.id = id;
    this.name = name;
    this.profile = profile;
    this.count = count;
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
}
