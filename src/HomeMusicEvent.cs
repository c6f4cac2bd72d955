/*
 * Plays home-screen music on the attached AudioSource when SoundBus requests it, and applies music
 * volume changes from MiningVillageBus. Subscriptions are made in Awake and removed in OnDestroy.
 * OnEnable restores the saved volume from PlayerPrefs, and Start fetches the AudioSource and
 * requests the background track. Every play and every adjustment uses the current volume held in
 * emValue.
 */
using MiningVillage;
using UnityEngine;

/// <summary>
/// 역할 :
///        배경음악 재생
/// </summary>
public class HomeMusicEvent : BaseSound
{
    /// <summary>
    /// 연결된 오디오 소스
    /// </summary>
    [SerializeField]
    AudioSource mAudioSource;

    /// <summary>
    /// 배경음악
    /// </summary>
    [SerializeField]
    AudioClip
        mHomeBackground,
        mHomeOpening,
        mHomeDialog;

    /// <summary>
    /// 현재 볼륨값
    /// </summary>
    private float emValue = PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN;

    private void Awake()
    {
        SoundBus.onPlayMusic += OnPlayMusicCallBack;
        MiningVillageBus.onAdjustSound += OnAdjustSoundCallback;
    }
    private void OnDestroy()
    {
        SoundBus.onPlayMusic -= OnPlayMusicCallBack;
        MiningVillageBus.onAdjustSound -= OnAdjustSoundCallback;
    }
    // Start is called before the first frame update
    void Start()
    {
        mAudioSource = gameObject.GetComponent<AudioSource>();

        //웰컴 사운드.
        SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);
    }
    
    void OnEnable()
    {
        // The current emValue, which starts as the preference default, is the fallback when no
        // music volume has been saved.
        emValue = PlayerPrefs.GetFloat(PreferenceCache.PREFERENCE_KEY_MUSIC, emValue);
    }

    private void OnPlayMusicCallBack(HOME_MUSIC_TYPE homeMusicType)
    {
        PlayMusic(homeMusicType);
    }

    /// <summary>
    /// 사운드 콜백 - 주요 소리 조절.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="value"></param>
    private void OnAdjustSoundCallback(string type, float value)
    {
        // Only the MUSIC adjustment type is handled; the new volume is applied at once and saved
        // so that OnEnable can restore it.
        if (SOUND_TYPE.MUSIC.ToString() == type)
        {
            emValue = value;
            mAudioSource.volume = emValue;
            PlayerPrefs.SetFloat(PreferenceCache.PREFERENCE_KEY_MUSIC, emValue);
            Debug.Log("OnAdjustSoundCallback > emValue : " + emValue);
        }
    }

    /// <summary>
    /// 배경음악 재생하기.
    /// </summary>
    /// <param name="homeMusicType"></param>
    private void PlayMusic(HOME_MUSIC_TYPE homeMusicType)
    {
        AudioClip audioClip = null;

        switch (homeMusicType)
        {
            // Unmatched types leave audioClip null, so nothing plays.
            default:
                break;

            case HOME_MUSIC_TYPE.HOME_BACKGROUND:
                audioClip = mHomeBackground;
                break;

            case HOME_MUSIC_TYPE.HOME_OPENING:
                audioClip = mHomeOpening;
                break;

            case HOME_MUSIC_TYPE.HOME_DIALOG:
                audioClip = mHomeDialog;
                break;
        }

        if (null != audioClip)
        {
            mAudioSource.clip   =   audioClip;
            mAudioSource.volume =   emValue;
            // Stopping first makes each request restart the clip from the beginning, even when the
            // same track is already playing.
            mAudioSource.Stop();
            mAudioSource.Play();
        }
    }
}//HomeMusicEvent.cs class
