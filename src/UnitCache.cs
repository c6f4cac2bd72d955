/*
 * Keeps UnitEntry objects in a Dictionary keyed by string and mirrors the entry count in mSize for
 * size(). get returns null for missing keys, put overwrites by removing the old entry before
 * adding, remove recounts from the map, and convertToList returns a copy of the values. Null
 * arguments throw a plain System.Exception.
 */
using System;
using System.Collections.Generic;

public class UnitCache
{
    private Dictionary<string, UnitEntry> map;
    private int mSize;
    private int mMaxSize = 100;

    public UnitCache(int maxSize)
    {

        if (maxSize <= 0)
        {
            throw new Exception("illegal argument exception : maxSize <= 0");
        }

        mMaxSize = maxSize;
        map = new Dictionary<string, UnitEntry>();

    }

    public UnitEntry get(string key)
    {

        if (key == null)
        {
            throw new Exception("nullpoint exception : key == null");
        }

        if (map.ContainsKey(key))
        {
            //key에 해당하는 데이터가 있으면 데이터 리턴
            return map[key];
        }
        else
        {
            return null;
        }
    }

    public void put(string key, UnitEntry value)
    {

        if (key == null || value == null)
        {
            throw new Exception("nullpoint exception : key == null || value == null");
        }

        // Dictionary.Add throws on a duplicate key, so the existing entry has to go before the Add
        // below.
        if (map.ContainsKey(key))
        {
            //만약 데이터가 이미 있으면 삭제
            remove(key);
        }

        mSize++;
        map.Add(key, value);

        return;
    }

    public void remove(string key)
    {

        if (key == null)
        {
            throw new Exception("nullpoint exception : key == null");
        }

        try
        {
            //Dictionary는 key, value 값들이 삭제된다.
            map.Remove(key);
        }
        catch (Exception e)
        {
            throw new Exception("illegal argument exception : remove fail");
        }

        // Taken from map.Count, so a remove of an absent key leaves the count unchanged.
        mSize = map.Count;

        return;
    }

    public void clear()
    {
        map.Clear();
        mSize = 0;
        return;
    }

    public int size()
    {
        return mSize;
    }
    public List<UnitEntry> convertToList()
    {

        // Returns a new list on each call, and edits to it do not affect the cache.
        return (map == null) ? null : new List<UnitEntry>(map.Values);
    }
}
