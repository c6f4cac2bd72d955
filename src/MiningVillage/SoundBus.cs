/*
 * Routes sound and music requests from any module to whichever sound player subscribes. Touch
 * sounds go by a state string, effects by HOME_SOUND_TYPE with an optional AudioSource, and music
 * by HOME_MUSIC_TYPE.
 */
using UnityEngine;

namespace MiningVillage
{
    public static class SoundBus
    {
        //=======================================OPERATION FOR INPUT/OUTPUT=======================================
        public static event OnTouchSoundOfSourceDelegate onTouchSoundOfSource;
        public static void OnTouchSoundOfSource(string state)
        {
            // Like the two raisers below, this one does nothing if nothing has subscribed yet.
            if (onTouchSoundOfSource != null)
            {
                onTouchSoundOfSource(state);
            }
        }


        public static event OnPlaySoundIncludeAudioSourceDelegate onPlaySoundIncludeAudioSource;
        /// <summary>
        /// When the caller omits audioSource, handlers receive null and must cope with it.
        /// </summary>
        public static void OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE homeSoundType, AudioSource audioSource = null)
        {
            if (onPlaySoundIncludeAudioSource != null)
            {
                onPlaySoundIncludeAudioSource(homeSoundType, audioSource);
            }
        }

        public static event OnPlayMusicDelegate onPlayMusic;
        public static void OnPlayMusic(HOME_MUSIC_TYPE homeMusicType)
        {
            if (onPlayMusic != null)
            {
                onPlayMusic(homeMusicType);
            }
        }

    }
}
