using MiningVillage;
using UnityEngine;

/// <summary>
/// 주요 소리 출력 이벤트.
/// </summary>
public class SourceSoundEvent : BaseSound
{
    private AudioSource audioSource;

    public AudioClip touchSoundOfSourceAudioClip;

    void Awake()
    {

        SoundBus.onTouchSoundOfSource += OnTouchSoundOfSourceCallback;
    }

    // Start is called before the first frame update
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = PlayerPrefs.GetFloat(PreferenceCache.PREFERENCE_KEY_AUDIO, PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN);
    }
    void OnDestroy()
    {
        SoundBus.onTouchSoundOfSource -= OnTouchSoundOfSourceCallback;
    }

    /// <summary>
    /// 소리 재생하기. - 버튼들 터치가능.
    /// </summary>
    /// <param name="type"></param>
    private void OnTouchSoundOfSourceCallback(string type)
    {
        try
        {
            if (BASE_SOUND_TYPE.BUTTON_CLICK.ToString() == type)
            {
                audioSource.PlayOneShot(touchSoundOfSourceAudioClip);
            }
        }
        catch (System.Exception e)
        {
            AppLogger.getDefault().error("OnPlaySoundCallback > e.Message : " + e.Message);
        }
    }

}//SourceSoundEvent.cs class
