/*
 * The project's log. info lines are written through Debug.Log only while ConstantDev.DEV_LOG_ENABLE
 * is on; error lines are always written through Debug.LogError.
 */
using UnityEngine;

public class AppLogger
{
    private static AppLogger defaultInstance;

    private AppLogger()
    {
    }

    public static AppLogger getDefault()
    {
        if (defaultInstance == null)
        {
            defaultInstance = new AppLogger();
        }
        return defaultInstance;
    }

    public void info(string message)
    {
        if (ConstantDev.DEV_LOG_ENABLE)
        {
            Debug.Log(message);
        }
    }

    public void error(string message)
    {
        Debug.LogError(message);
    }
}
