using System;
using UnityEngine;

/// <summary>
/// 문자열 처리에 도움 되는 유틸리티
/// </summary>
public class StringUtils
{
    /// <summary>
    /// 문자열을 int형으로 파싱
    /// </summary>
    public static int parseIntFromString(string value)
    {
        if(null == value || String.Empty == value)
        {
            return -1;
        }
        return int.Parse(value);
    }
    /// <summary>
    /// int을 문자열형으로 파싱
    /// </summary>
    public static string parseStringFromInt(int value)
    {
        if(value < 0)
        {
            return String.Empty;
        }
        return value.ToString();
    }

    public static bool isBlank(string value)
    {
        return string.IsNullOrEmpty(value);
    }
    public static bool isNotBlank(string value)
    {
        return !(isBlank(value));
    }

    /// <summary>
    /// String을 데이터셋으로 파싱.
    /// </summary>
    public static string[] parseToArrayFromString(string values)
    {
        string[] returnvalues = values.Split(',');
        return returnvalues;
    }

    /// <summary>
    /// uuid 생성.
    /// </summary>
    public static string makeUuid()
    {
        return Guid.NewGuid().ToString();
    }
}
