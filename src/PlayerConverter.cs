/*
 * Wraps a PlayerDao under a "player" key for JsonUtility and reads it back. Unlike most converters
 * here, reading neither catches FromJson exceptions nor checks the wrapper for null.
 */
using UnityEngine;

[System.Serializable]
public class PlayerDaoData
{
  public PlayerDao player;
}

public class PlayerConverter : BaseConverter<PlayerDao>
{
  public PlayerDaoData playerDaoData;

  public PlayerConverter()
  {
    playerDaoData = new PlayerDaoData();
  }

  public string convertToJson(PlayerDao item)
  {
    playerDaoData.player = item;
    string json = JsonUtility.ToJson(playerDaoData);
    return json;
  }

  public PlayerDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    PlayerDaoData playerDaoData = JsonUtility.FromJson<PlayerDaoData>(data);
    return playerDaoData.player;
  }
}
