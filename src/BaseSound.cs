/// <summary>
/// Base of the sound players (HomeMusicEvent, SourceSoundEvent); adds nothing to MonoBehaviour.
/// </summary>
public class BaseSound : UnityEngine.MonoBehaviour
{
}
