/*
 * Writes a versioned ListItemDao as indented JSON under a "listItemDao" key and reads it back.
 * Although it is based on BaseConverter<ItemDao>, it works on the whole list object.
 */
using UnityEngine;

[System.Serializable]
public class ListItemDaoData
{
  public ListItemDao listItemDao;
}

public class ListItemConverter : BaseConverter<ItemDao>
{
  public ListItemDaoData listItemDaoData;

  public ListItemConverter()
  {
    listItemDaoData = new ListItemDaoData();
  }

  public string convertToJson(ListItemDao listItems)
  {
    listItemDaoData.listItemDao = listItems;
    string json = JsonUtility.ToJson(listItemDaoData, true);

    return json;
  }

  public ListItemDao convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // There is no try/catch here, so an exception thrown by FromJson on malformed text reaches the
    // caller.
    ListItemDaoData listItemDaoData = JsonUtility.FromJson<ListItemDaoData>(data);
    AppLogger.getDefault().info("ListItemConverter > convertListObject > result : " + listItemDaoData);

    return listItemDaoData.listItemDao;
  }
}
