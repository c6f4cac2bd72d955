/*
 * Serializable wrapper around a list of ItemDao, letting the player's items sit as a named array
 * inside PlayerDao.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PlayerItemDao
{
  public List<ItemDao> playerItemDaos;

  public PlayerItemDao(List<ItemDao> playerItemDaos)
  {
    this.playerItemDaos = playerItemDaos;
  }

  public List<ItemDao> PlayerItemDaos
  {
    get
    {
      return playerItemDaos;
    }
    set
    {
      playerItemDaos = value;
    }
  }
}
