/*
 * Serializable material record of id, name, profile, type and count; JsonUtility saves the public
 * fields and the properties only wrap them. ListMaterialDao collects these.
 */
using UnityEngine;

[System.Serializable]
public class MaterialDao
{
  public int id = 0;
  public int count = 0;

  public string name = string.Empty;
  public string profile = string.Empty;
  public string type = string.Empty;

  /// <summary>
  /// Arguments run id, name, profile, type, count, which is not the declaration order, and each
  /// sets one field.
  /// </summary>
  public MaterialDao(int id, string name, string profile, string type, int count)
  {
    this.id = id;
    this.name = name;
    this.profile = profile;
    this.type = type;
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

  /// <summary>
  /// Log text covering every field.
  /// </summary>
  public override string ToString()
  {
    return " id : " + id + " , name : " + name + " , profile : " + profile + " , type : " + type + " , count : " + count;
  }
}
