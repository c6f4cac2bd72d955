/*
 * Serializable player save root: a version string, a float total, and nested RewardItemDao,
 * JewelryDao and PlayerItemDao objects that JsonUtility writes inline as child objects under their
 * field names. The properties just wrap those fields.
 */
using UnityEngine;

[System.Serializable]
public class PlayerDao
{
  public float totalSourceCount = 0;

  public RewardItemDao rewardItemDao;
  public JewelryDao jewelryDao;
  public PlayerItemDao playerItemDao;

  public string version = string.Empty;

  /// <summary>
  /// Leaves every field at its initializer: version empty, totalSourceCount 0, and the three nested
  /// objects null.
  /// </summary>
  public PlayerDao()
  {

  }

  public PlayerDao(string version, float totalSourceCount, RewardItemDao rewardItem, JewelryDao jewelryDao, PlayerItemDao playerItemDao)
  {
    this.version = version;
    this.totalSourceCount = totalSourceCount;
    this.rewardItemDao = rewardItem;
    this.jewelryDao = jewelryDao;
    this.playerItemDao = playerItemDao;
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

  public float TotalSourceCount
  {
    get
    {
      return totalSourceCount;
    }
    set
    {
      totalSourceCount = value;
    }
  }

  public RewardItemDao RewardItemDao
  {
    get
    {
      return rewardItemDao;
    }
    set
    {
      rewardItemDao = value;
    }
  }

  public JewelryDao JewelryDao
  {
    get
    {
      return jewelryDao;
    }
    set
    {
      jewelryDao = value;
    }
  }

  public PlayerItemDao PlayerItemDao
  {
    get
    {
      return playerItemDao;
    }
    set
    {
      playerItemDao = value;
    }
  }
}
