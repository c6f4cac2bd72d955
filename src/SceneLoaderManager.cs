/*
 * A singleton that, given a running MonoBehaviour, logs a countdown with one-second waits and then
 * loads the home loader scene through Scenes.Load.
 */
using MiningVillage;
using UnityEngine;

public class SceneLoaderManager
{
    private static readonly object padlock = new object();

    private static SceneLoaderManager defaultInstance = null;

    /// <summary>
    /// The countdown length, in seconds, that loadScene uses.
    /// </summary>
    const int currCountdownValue = 3;

    private SceneLoaderManager()
    {
        AppLogger.getDefault().info("SceneLoaderManager ");
    }

    public static SceneLoaderManager Instance
    {
        get
        {
            lock (padlock)
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new SceneLoaderManager();
                }
                return defaultInstance;
            }
        }
    }

    public void loadScene(MonoBehaviour myMonoBehaviour)
    {
        myMonoBehaviour.StartCoroutine(StartCountdown(currCountdownValue));
    }

    /// <summary>
    /// With seconds = 3 it logs 3, 2 and 1 with a one-second wait after each, then loads the scene,
    /// about three seconds after starting. A value of 0 or less loads without waiting.
    /// WaitForSeconds follows Time.timeScale, so a timeScale of 0 holds the countdown.
    /// </summary>
    public System.Collections.IEnumerator StartCountdown(int seconds = 3)
    {
        int counter = seconds;
        while (counter > 0)
        {
            AppLogger.getDefault().info("StartCountdown: " + counter);
            yield return new WaitForSeconds(1f);
            counter--;
        }
        Scenes.Load(ConstantScenes.SCENE_LOADER_HOME, Scenes.KEY_SCENES_DIRECTION, Scenes.INIT);
    }


}
