/*
 * Serializes a ListWorkerDao under a "listWorkerDao" key and parses it back; null or empty text
 * gives null, and malformed text lets the FromJson exception through.
 */
using UnityEngine;

[System.Serializable]
public class ListWorkerDaoData
{
  public ListWorkerDao listWorkerDao;
}

public class ListWorkerConverter : BaseConverter<WorkerDao>
{
  public ListWorkerDaoData listWorkerDaoData;

  public ListWorkerConverter()
  {
    listWorkerDaoData = new ListWorkerDaoData();
  }

  public string convertToJson(ListWorkerDao listWorkerDao)
  {
    // The single wrapper is shared by every write and keeps the last list.
    listWorkerDaoData.listWorkerDao = listWorkerDao;
    string json = JsonUtility.ToJson(listWorkerDaoData);

    return json;
  }

  public ListWorkerDao convertListObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    ListWorkerDaoData listWorkerDaoData = JsonUtility.FromJson<ListWorkerDaoData>(data);
    return listWorkerDaoData.listWorkerDao;
  }
}
