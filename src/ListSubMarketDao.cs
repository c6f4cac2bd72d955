/*
 * Serializable versioned list of SubMarketDao records; the field name subMarketDaos is the JSON
 * key, so renaming it changes the saved format.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListSubMarketDao
{
  public List<SubMarketDao> subMarketDaos;

  public string version = string.Empty;

  public ListSubMarketDao(string version, List<SubMarketDao> subMarketDaos)
  {
    this.version = version;
    this.subMarketDaos = subMarketDaos;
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

  public List<SubMarketDao> SubMarketDaos
  {
    get
    {
      return subMarketDaos;
    }
    set
    {
      subMarketDaos = value;
    }
  }
}
