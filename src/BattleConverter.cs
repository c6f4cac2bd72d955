/*
 * Turns a BattleDao into JSON and back with Unity's JsonUtility by wrapping it in BattleDaoData,
 * so the saved text nests the battle under a "battle" key; renaming that field changes the saved
 * format.
 */
using UnityEngine;

[System.Serializable]
public class BattleDaoData
{
  public BattleDao battle;
}

public class BattleConverter : BaseConverter<BattleDao>
{
  /// <summary>
  /// One wrapper is reused for every write and keeps a reference to the last item passed in.
  /// </summary>
  public BattleDaoData battleDaoData;

  public BattleConverter()
  {
    battleDaoData = new BattleDaoData();
  }

  public string convertToJson(BattleDao item)
  {
    battleDaoData.battle = item;
    string json = JsonUtility.ToJson(battleDaoData);
    return json;
  }

  public BattleDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // This local shadows the field, so reading leaves the wrapper used for writing untouched.
    BattleDaoData battleDaoData = null;
    try
    {
      battleDaoData = JsonUtility.FromJson<BattleDaoData>(data);
    }
    catch (System.Exception e)
    {
      // A parse error is logged and swallowed, and the method then returns null.
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    AppLogger.getDefault().info("convertObject > result : " + battleDaoData);

    if (battleDaoData == null)
      return null;

    return battleDaoData.battle;
  }
}
