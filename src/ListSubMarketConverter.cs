/*
 * Serializes a ListSubMarketDao as compact JSON under a "listSubMarketDao" key and back. Null or
 * empty input returns null, and a parse failure from FromJson is not caught.
 */
using UnityEngine;

[System.Serializable]
public class ListSubMarketDaoData
{
  public ListSubMarketDao listSubMarketDao;
}

public class ListSubMarketConverter : BaseConverter<SubMarketDao>
{
  public ListSubMarketDaoData listSubMarketDaoData;

  public ListSubMarketConverter()
  {
    listSubMarketDaoData = new ListSubMarketDaoData();
  }

  public string convertToJson(ListSubMarketDao listSubMarketDao)
  {
    // The reused wrapper keeps the last object written until the next call replaces it.
    listSubMarketDaoData.listSubMarketDao = listSubMarketDao;
    string json = JsonUtility.ToJson(listSubMarketDaoData);

    return json;
  }

  public ListSubMarketDao convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    ListSubMarketDaoData listSubMarketDaoData = JsonUtility.FromJson<ListSubMarketDaoData>(data);
    AppLogger.getDefault().info("convertListObject > result : " + listSubMarketDaoData);

    return listSubMarketDaoData.listSubMarketDao;
  }
}
