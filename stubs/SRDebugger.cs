// Stand-in for the parts of the SRDebugger/SRF library that src/SRDebugger and src/SRF use but don't hold: names only,
// plus SRMonoBehaviour's CachedGameObject.
using UnityEngine;

namespace SRF
{
    public abstract class SRMonoBehaviour : MonoBehaviour
    {
        public GameObject CachedGameObject
        {
            get { return gameObject; }
        }
    }
}

namespace SRDebugger
{
    public enum PinAlignment
    {
    }

    public class CircularBuffer<T>
    {
    }

    public class InfoEntry
    {
    }
}

namespace SRDebugger.Services
{
    public class BugReport
    {
    }

    public interface IConsoleService
    {
    }
}

namespace SRDebugger.Internal
{
    public class OptionDefinition
    {
    }
}

namespace SRDebugger.UI.Tabs
{
    public class InfoTabController
    {
    }
}

namespace SRDebugger.UI.Options
{
    public class OptionsControlBase
    {
    }
}
