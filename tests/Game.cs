/*
 * Test helper: plays the program in-process. It registers the host's own scenes and prefabs once, and
 * for each test starts a fresh game (empty save folder, fresh managers) in the Home scene, as the
 * Loader's tap would, then runs its frames. The engine log is captured so a test can look for errors.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
    public static readonly string Data = Path.Combine(Path.GetTempPath(), "mining-village-tests-" + Environment.ProcessId);
    public static readonly StringWriter Log = new StringWriter();

    static Game()
    {
        Directory.CreateDirectory(Data);
        Application.persistentDataPath = Data;
        Console.SetError(Log);
        Prefabs.Register();
        HomeScene.Register();
    }

    /// <summary>A fresh game in the Home scene; keepSave loads the save folder as it stands instead.</summary>
    public static void Start(SystemLanguage language = SystemLanguage.English, bool keepSave = false)
    {
        SceneManager.LoadScene("Loader");
        EngineLoop.Frame(0.05f);
        if (!keepSave)
            foreach (string file in Directory.GetFiles(Data))
                File.Delete(file);
        Application.persistentDataPath = Data;
        Application.systemLanguage = language;
        Reset(typeof(PlayerManager));
        Reset(typeof(ObjectManager));
        Log.GetStringBuilder().Clear();
        UnityEngine.Random.InitState(1);
        SceneManager.LoadScene("SceneLoaderHome");
        EngineLoop.Run(3f);
    }

    /// <summary>Drops a singleton so that the next use builds it again from the save folder.</summary>
    private static void Reset(Type singleton)
    {
        singleton.GetField("defaultInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    public static void Wait(float seconds) { EngineLoop.Run(seconds); }

    /// <summary>The n-th live component of that type, as the host's tap picks it.</summary>
    public static T Get<T>(int n = 0) where T : UnityEngine.Object { return UnityEngine.Object.FindObjectsOfType<T>()[n]; }

    public static PlayerManager Manager { get { return PlayerManager.Instance; } }
    public static PlayerEntry Player { get { return PlayerManager.Instance.findPlayerEntry(); } }

    /// <summary>A tap: the public method runs, then one frame, as the host's tap does.</summary>
    public static void Tap(Action onClick) { onClick(); EngineLoop.Frame(0.05f); }
}
