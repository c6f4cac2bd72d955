/*
 * Saves and loads a SmithyDao as JSON under a "smithyDao" key; null or empty input, or a FromJson
 * exception, which is logged, makes reading return null.
 */
using UnityEngine;

[System.Serializable]
public class SmithyDaoData
{
  public SmithyDao smithyDao;
}

public class SmithyConverter : BaseConverter<SmithyDao>
{
  public SmithyDaoData smithyDaoData;

  public SmithyConverter()
  {
    smithyDaoData = new SmithyDaoData();
  }

  public string convertToJson(SmithyDao smithy)
  {
    // The reused wrapper retains this object until the next write.
    smithyDaoData.smithyDao = smithy;
    string json = JsonUtility.ToJson(smithyDaoData);

    return json;
  }

  public SmithyDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    SmithyDaoData smithyDaoData = null;
    try
    {
      smithyDaoData = JsonUtility.FromJson<SmithyDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    if (smithyDaoData == null)
      return null;

    return smithyDaoData.smithyDao;
  }
}
