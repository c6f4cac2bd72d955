/*
 * Converts jewelry between objects and JSON. A list is wrapped in ListJewelryDaoData so it appears
 * as a "jewelries" array, because JsonUtility cannot take a bare list at top level. A single
 * JewelryDao is written directly and indented.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListJewelryDaoData
{
  public List<JewelryDao> jewelries;
}

public class ListJewelryConverter : BaseConverter<JewelryDao>
{
  public ListJewelryDaoData listJewelryDaoData;

  public ListJewelryConverter()
  {
    listJewelryDaoData = new ListJewelryDaoData();
  }

  public string convertToJson(List<JewelryDao> listItems)
  {
    listJewelryDaoData.jewelries = listItems;
    string json = JsonUtility.ToJson(listJewelryDaoData);

    return json;
  }

  public string convertToJson(JewelryDao item)
  {
    // A null item yields an empty string rather than JSON.
    if (item == null)
      return string.Empty;

    string json = JsonUtility.ToJson(item, true);
    AppLogger.getDefault().info("convertToJson : " + json);

    return json;
  }

  public List<JewelryDao> convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    ListJewelryDaoData listJewelryDaoData = JsonUtility.FromJson<ListJewelryDaoData>(data);
    AppLogger.getDefault().info("convertListObject > result : " + listJewelryDaoData);

    // Returns the list from the wrapper; FromJson errors are not caught here.
    return listJewelryDaoData.jewelries;
  }
}
