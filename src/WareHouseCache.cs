/*
 * Stores WareHouseEntry objects under string keys in a Dictionary and keeps mSize equal to the
 * entry count for size(). put replaces an existing entry by removing it first, remove recounts
 * from the map, and clear resets both. get returns null for a missing key, and null arguments
 * throw a plain System.Exception.
 */
using System;
using System.Collections.Generic;

public class WareHouseCache
{
    private Dictionary<string, WareHouseEntry> map;
    private int mSize;
    private int mMaxSize = 1;

    public WareHouseCache(int maxSize)
    {

        if (maxSize <= 0)
        {
            throw new Exception("illegal argument exception : maxSize <= 0");
        }

        // The constructor argument replaces the initial 1, and only values of 1 or more get this
        // far.
        mMaxSize = maxSize;
        map = new Dictionary<string, WareHouseEntry>();

    }

    public WareHouseEntry get(string key)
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

    public void put(string key, WareHouseEntry value)
    {

        if (key == null || value == null)
        {
            throw new Exception("nullpoint exception : key == null || value == null");
        }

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

        // Taken from map.Count rather than decremented, so removing a key that isn't there leaves
        // size() unchanged.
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
}
