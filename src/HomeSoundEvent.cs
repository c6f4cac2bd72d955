using MiningVillage;
using UnityEngine;

/// <summary>
/// 역할 :
///        효과음 재생. The clip of the requested HOME_SOUND_TYPE plays on the AudioSource handed in,
///        else on this object's own, at the volume kept under PREFERENCE_KEY_AUDIO.
/// </summary>
public class HomeSoundEvent : BaseSound
{
    /// <summary>
    /// 연결된 오디오 소스
    /// </summary>
    private AudioSource mAudioSource;

    /// <summary>
    /// 효과음: one clip per HOME_SOUND_TYPE, at the index of its value.
    /// </summary>
    [SerializeField]
    AudioClip[] mAudioClips;

    /// <summary>
    /// 현재 볼륨값
    /// </summary>
    private float emValue = PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN;

    private void Awake()
    {
        mAudioSource = gameObject.GetComponent<AudioSource>();
        emValue = PlayerPrefs.GetFloat(PreferenceCache.PREFERENCE_KEY_AUDIO, emValue);
        mAudioSource.volume = emValue;

        SoundBus.onPlaySoundIncludeAudioSource += OnPlaySoundIncludeAudioSourceCallBack;
        MiningVillageBus.onAdjustSound += OnAdjustSoundCallback;
    }
    private void OnDestroy()
    {
        SoundBus.onPlaySoundIncludeAudioSource -= OnPlaySoundIncludeAudioSourceCallBack;
        MiningVillageBus.onAdjustSound -= OnAdjustSoundCallback;
    }

    /// <summary>
    /// 사운드 콜백 - 효과음 소리 조절.
    /// </summary>
    private void OnAdjustSoundCallback(string type, float value)
    {
        if (SOUND_TYPE.AUDIO.ToString() == type)
        {
            emValue = value;
            mAudioSource.volume = emValue;
            PlayerPrefs.SetFloat(PreferenceCache.PREFERENCE_KEY_AUDIO, emValue);
        }
    }

    /// <summary>
    /// 효과음 재생하기.
    /// </summary>
    private void OnPlaySoundIncludeAudioSourceCallBack(HOME_SOUND_TYPE homeSoundType, AudioSource audioSource)
    {
        if (null == mAudioClips || (int)homeSoundType >= mAudioClips.Length)
        {
            return;
        }

        AudioClip audioClip = mAudioClips[(int)homeSoundType];
        if (null == audioClip)
        {
            return;
        }

        if (null == audioSource)
        {
            mAudioSource.PlayOneShot(audioClip);
        }
        else
        {
            audioSource.PlayOneShot(audioClip, emValue);
        }
    }
}//HomeSoundEvent.cs class
