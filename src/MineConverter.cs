/*
 * Converts a MineDao to and from JSON under a "mine" key, catching and logging parse failures and
 * returning null for null or empty text or a failed parse.
 */
using UnityEngine;

[System.Serializable]
public class MineDaoData
{
  public MineDao mine;
}

public class MineConverter : BaseConverter<MineDao>
{
  public MineDaoData mineDaoData;

  public MineConverter()
  {
    mineDaoData = new MineDaoData();
  }

  public string convertToJson(MineDao item)
  {
    // The reused wrapper keeps a reference to this item after the call.
    mineDaoData.mine = item;
    string json = JsonUtility.ToJson(mineDaoData);
    return json;
  }

  public MineDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    MineDaoData mineDaoData = null;
    try
    {
      mineDaoData = JsonUtility.FromJson<MineDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    // This runs after a failed parse as well, so the log then shows a null result.
    AppLogger.getDefault().info("convertObject > result : " + mineDaoData);

    if (mineDaoData == null)
      return null;

    return mineDaoData.mine;
  }
}
