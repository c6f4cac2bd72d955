/*
 * Serializable reward entry whose id is a string, unlike the int ids of the other records;
 * ToString gives a log line of all three fields.
 */
using UnityEngine;

[System.Serializable]
public class RewardItemDao
{
  public int count = 0;

  public string id = string.Empty;
  public string name = string.Empty;

  public RewardItemDao(string id, string name, int count)
  {
    this.id = id;
    this.name = name;
    this.count = count;
  }

  public override string ToString()
  {
    return " id : " + id + " , name : " + name + " , count : " + count;
  }
}
