/*
 * Converts a WareHouseDao to and from JSON nested under a "wareHouseDao" key. Reading returns null
 * when the text is null or empty, or when FromJson throws, and the exception is logged first.
 */
using UnityEngine;

[System.Serializable]
public class WareHouseDaoData
{
  public WareHouseDao wareHouseDao;
}

public class WareHouseConverter : BaseConverter<WareHouseDao>
{
  public WareHouseDaoData wareHouseDaoData;

  public WareHouseConverter()
  {
    wareHouseDaoData = new WareHouseDaoData();
  }

  public string convertToJson(WareHouseDao wareHouse)
  {
    // The same wrapper is reused for every call and still references this object afterward.
    wareHouseDaoData.wareHouseDao = wareHouse;
    string json = JsonUtility.ToJson(wareHouseDaoData);

    return json;
  }

  public WareHouseDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // This local shadows the field, so parsing does not disturb the write wrapper.
    WareHouseDaoData wareHouseDaoData = null;
    try
    {
      wareHouseDaoData = JsonUtility.FromJson<WareHouseDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    if (wareHouseDaoData == null)
      return null;

    return wareHouseDaoData.wareHouseDao;
  }
}
