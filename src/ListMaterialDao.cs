/*
 * Serializable versioned list of MaterialDao; the constructor's listItem argument is stored in
 * listMaterialDaos, and that field name is the key JsonUtility writes.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListMaterialDao
{
  public List<MaterialDao> listMaterialDaos;

  public string version = string.Empty;

  public ListMaterialDao(string version, List<MaterialDao> listItem)
  {
    this.version = version;
    this.listMaterialDaos = listItem;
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

  public List<MaterialDao> ListMaterialDaos
  {
    get
    {
      return listMaterialDaos;
    }
    set
    {
      listMaterialDaos = value;
    }
  }
}
