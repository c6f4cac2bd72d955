/*
 * Serializable container pairing a version string with a list of ItemDao, so the list can sit
 * inside a JSON object that ListItemConverter nests under one key.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListItemDao
{
  public List<ItemDao> listItem;

  public string version = string.Empty;

  public ListItemDao(string version, List<ItemDao> listItem)
  {
    this.version = version;
    this.listItem = listItem;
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

  public List<ItemDao> ListItem
  {
    get
    {
      return listItem;
    }
    set
    {
      listItem = value;
    }
  }
}
