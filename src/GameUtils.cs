/*
 * Holds static game helpers: a cached-file version check, a random critical roll, a random
 * resource amount, and number formatting. The formatter divides a value by 100 repeatedly and
 * appends a letter suffix. Both formatting overloads share the unitStr table through
 * transUnitToString.
 */
using UnityEngine;

/// <summary>
/// Class : GameUtilities
/// 목적 : 게임속 유틸리티
/// </summary>
public class GameUtils
{
    /// <summary>
    /// [2019.05.28] 캐싱된 파일인지 체크
    /// </summary>
    public static bool checkUpdateCachedFile(string oldVersion, string newVersion)
    {
        bool isUpdate = false;
        // Null or empty strings parse to -1 through StringUtils, so an empty old version against
        // "3" gives -1 < 3 and reports an update; non-numeric text makes int.Parse throw.
        int oVersion = StringUtils.parseIntFromString(oldVersion);
        int nVersion = StringUtils.parseIntFromString(newVersion);
        if (oVersion < nVersion)
        {
            isUpdate = true;
        }
        return isUpdate;
    }

    /// <summary>
    /// [2019.06.11] 크리티컬 체크
    /// </summary>
    public static bool hasCritical()
    {
        // Random.value lies in [0, 1], so this returns true about 60% of the time.
        if (UnityEngine.Random.value >= 0.4)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// [2019.06.13] 재료 생성.
    /// </summary>
    public static float generateRandomResource()
    {
        // The int overload of Random.Range is used, so results are whole numbers from 500 to 999.
        return Random.Range(500, 1000);
    }
    /// <summary>
    /// [2019.06.14] 숫자를 수치 문자로 변환
    /// </summary>
    public static string transResourceToString(int resource)
    {

        float resourceValue = resource;
        int unitIdx = 0;
        // Each pass divides by 100 and moves one suffix up: 12345 becomes 1.2345 with unitIdx 2
        // and is formatted "1.2" plus unitStr[2], while 57 stays "57" plus unitStr[0]; negative
        // values never loop.
        while (100.0f <= resourceValue)
        {
            resourceValue = resourceValue / 100f;
            unitIdx++;
        }
        string valueString;
        if (0 < unitIdx)
        {
            valueString = resourceValue.ToString("N1") + GameUtils.transUnitToString(unitIdx);
        }
        else
        {
            valueString = resourceValue.ToString("N0") + GameUtils.transUnitToString(unitIdx);
        }
        return valueString;
    }/// <summary>
    /// [2019.06.14] 숫자를 수치 문자로 변환
    /// </summary>
    public static string transResourceToString(float resource, string format = "N1")
    {

        float resourceValue = resource;
        int unitIdx = 0;
        while (100.0f <= resourceValue)
        {
            resourceValue = resourceValue / 100f;
            unitIdx++;
        }
        string valueString;
        // The caller's format applies only after at least one division; undivided values always
        // use "N0".
        if (0 < unitIdx)
        {
            valueString = resourceValue.ToString(format) + GameUtils.transUnitToString(unitIdx);
        }
        else
        {
            valueString = resourceValue.ToString("N0") + GameUtils.transUnitToString(unitIdx);
        }
        return valueString;
    }
    private static string transUnitToString(int index)
    {
        int numUnitStr = unitStr.Length;
        // An index outside the table, such as one reached after more than 25 divisions, gets an
        // empty suffix.
        if ((0 <= index) && (index < numUnitStr))
        {
            return unitStr[index];
        }
        return string.Empty;
    }
    private static string[] unitStr = {
        "a", "b", "c", "d", "e",
        "f", "g", "h", "i", "j",
        "k", "l", "m", "n", "o",
        "p", "q", "r", "s", "t",
        "u", "v", "w", "x", "y", "z" };
}// GameUtilities.cs class
