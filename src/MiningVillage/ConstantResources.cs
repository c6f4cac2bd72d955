/*
 * Four icon paths under Images/Setting: one on image and one off image each for the sound and
 * music settings.
 */
using UnityEngine;

namespace MiningVillage
{
    public class ConstantResources
    {
        //Dev Base
        public static string ICON_SETTING_SOUND_ON = "Images/Setting/Volume-Max-Icon";

        public static string ICON_SETTING_SOUND_OFF = "Images/Setting/Volume-Off-Icon";

        public static string ICON_SETTING_MUSIC_ON = "Images/Setting/Music-Icon";

        public static string ICON_SETTING_MUSIC_OFF = "Images/Setting/Music-Off";
      

    }//class
}//namespace
