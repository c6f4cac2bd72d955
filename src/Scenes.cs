/*
 * Loads a scene by name and keeps the parameter handed to it under its key.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class Scenes
{
    public static readonly string KEY_SCENES_DIRECTION = "SCENES_DIRECTION";

    public static readonly string INIT = "INIT";

    private static readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

    public static void Load(string scene, string key, string value)
    {
        parameters[key] = value;
        SceneManager.LoadScene(scene);
    }
}
