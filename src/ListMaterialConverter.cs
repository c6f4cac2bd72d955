/*
 * Writes a ListMaterialDao as indented JSON nested under a "listMaterialDao" key and parses it
 * back, returning null for null or empty text.
 */
using UnityEngine;

[System.Serializable]
public class ListMaterialDaoData
{
  public ListMaterialDao listMaterialDao;
}

public class ListMaterialConverter : BaseConverter<MaterialDao>
{
  public ListMaterialDaoData listMaterialDaoData;

  public ListMaterialConverter()
  {
    listMaterialDaoData = new ListMaterialDaoData();
  }

  public string convertToJson(ListMaterialDao listItems)
  {
    // The reused wrapper keeps a reference to the last list written.
    listMaterialDaoData.listMaterialDao = listItems;
    string json = JsonUtility.ToJson(listMaterialDaoData, true);

    return json;
  }

  public ListMaterialDao convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // Parse exceptions propagate to the caller, and only a successful result gets logged.
    ListMaterialDaoData listMaterialDaoData = JsonUtility.FromJson<ListMaterialDaoData>(data);
    AppLogger.getDefault().info("ListMaterialConverter > convertListObject > result : " + listMaterialDaoData);

    return listMaterialDaoData.listMaterialDao;
  }
}
