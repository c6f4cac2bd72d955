/// <summary>
/// Empty MonoBehaviour subclass with no members, adding nothing to MonoBehaviour.
/// </summary>
public class BaseAdvertise : UnityEngine.MonoBehaviour
{
}
