/*
 * Names of eight scenes as plain strings; anything that compares or loads scenes by name must
 * match these exactly, including case.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantScenes
    {
        public static string HOME = "Home";

        public static string HOME_UI = "HomeUI";

        public static string HOME_EVENT = "HomeEvent";

        public static string STAGE = "Stage";

        public static string SETTING = "Setting";

        public static string LOADER = "Loader";

        public static string LOADER_SPLASH = "LoaderSplash";

        public static string SCENE_LOADER_HOME = "SceneLoaderHome";
       
    }//class
}//namespace
