/*
 * Serializable versioned list of UnitDao; JsonUtility writes the public fields version and
 * listUnit, and the properties just expose them.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListUnitDao
{
  public List<UnitDao> listUnit;

  public string version = string.Empty;

  public ListUnitDao(string version, List<UnitDao> listUnit)
  {
    this.version = version;
    this.listUnit = listUnit;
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

  public List<UnitDao> ListUnit
  {
    get
    {
      return listUnit;
    }
    set
    {
      listUnit = value;
    }
  }
}
