/*
 * Serializes a ListUnitDao under a "listUnitDao" key and back without logging; null or empty input
 * yields null, and FromJson errors propagate.
 */
using UnityEngine;

[System.Serializable]
public class ListUnitDaoData
{
  public ListUnitDao listUnitDao;
}

public class ListUnitConverter : BaseConverter<UnitDao>
{
  public ListUnitDaoData listUnitDaoData;

  public ListUnitConverter()
  {
    listUnitDaoData = new ListUnitDaoData();
  }

  public string convertToJson(ListUnitDao listUnitDao)
  {
    // Reused wrapper; it holds the last list written.
    listUnitDaoData.listUnitDao = listUnitDao;
    string json = JsonUtility.ToJson(listUnitDaoData);

    return json;
  }

  public ListUnitDao convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    ListUnitDaoData listUnitDaoData = JsonUtility.FromJson<ListUnitDaoData>(data);
    return listUnitDaoData.listUnitDao;
  }
}
