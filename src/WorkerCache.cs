/*
 * Keyed store of WorkerEntry objects in a Dictionary, with its own size counter that put, remove
 * and clear keep in step with it. put replaces an existing key by removing it first, then adding.
 * convertToList hands out a new list of the values.
 */
using System.Collections.Generic;

public class WorkerCache
{
  private Dictionary<string, WorkerEntry> map;
  private int mSize = 0;
  private int mMaxSize = 100;

  public WorkerCache(int maxSize)
  {
    // A zero or negative maxSize is rejected at construction.
    if (maxSize <= 0)
    {
      throw new System.Exception("illegal argument exception : maxSize <= 0");
    }
    mMaxSize = maxSize;
    map = new Dictionary<string, WorkerEntry>();
  }

  public WorkerEntry get(string key)
  {
    if (key == null)
    {
      throw new System.Exception("nullpoint exception : key == null");
    }

    if (map.ContainsKey(key))
    {
      return map[key];
    }

    // A missing key gives null rather than an exception.
    return null;
  }

  public void put(string key, WorkerEntry value)
  {
    if (key == null || value == null)
    {
      throw new System.Exception("nullpoint exception : key == null || value == null");
    }

    // Removing first keeps mSize right on replacement (putting "a" twice gives size 1, then 0,
    // then 1) and avoids map.Add throwing on the duplicate key.
    if (map.ContainsKey(key))
    {
      remove(key);
    }

    mSize++;
    map.Add(key, value);
  }

  public void remove(string key)
  {
    if (key == null)
    {
      throw new System.Exception("nullpoint exception : key == null");
    }

    bool removed = false;
    try
    {
      removed = map.Remove(key);
    }
    catch (System.Exception)
    {
      throw new System.Exception("illegal argument exception : remove fail");
    }

    // The count drops only when the key was actually present, so removing an absent key leaves
    // size unchanged.
    if (removed)
      mSize--;
  }

  public void clear()
  {
    map.Clear();
    mSize = 0;
  }

  public int size()
  {
    return mSize;
  }

  public List<WorkerEntry> convertToList()
  {
    if (map == null)
      return null;

    // This is a copy, so changes to the returned list do not touch the cache; its order follows
    // the dictionary's enumeration.
    return new List<WorkerEntry>(map.Values);
  }
}
