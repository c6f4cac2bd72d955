/*
 * Serializable holder of a jewelry list; ListJewelryConverter writes through its own wrapper type,
 * not this one.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListJewelryDao
{
  public List<JewelryDao> listJewelries;

  public ListJewelryDao(List<JewelryDao> jewelries)
  {
    this.listJewelries = jewelries;
  }

  public List<JewelryDao> ListJewelries
  {
    get
    {
      return listJewelries;
    }
    set
    {
      listJewelries = value;
    }
  }
}
