namespace SRDebugger
{
    using System.Collections.Generic;
    using Services;
    using UI;
    using UI.Controls;
    using UI.Other;
    using UI.Tabs;
    using UnityEngine;
    using UnityEngine.UI;

    #region Public Types

    /// <summary>
    /// Action complete callback
    /// </summary>
    /// <param name="success">If set to <c>true</c> the action was successful.</param>
    public delegate void ActionCompleteCallback(bool success);

    /// <summary>
    /// Console alignment.
    /// </summary>
    public enum ConsoleAlignment
    {
        Top,
        Bottom
    }

    public enum DefaultTabs
    {
        SystemInformation,
        Options,
        Console,
        Profiler,
        BugReporter
    }

    /// <summary>
    /// Pinned UI canvas created.
    /// </summary>
    /// <param name="canvasTransform">Canvas transform.</param>
    public delegate void PinnedUiCanvasCreated(RectTransform canvasTransform);

    /// <summary>
    /// Visibility changed delegate.
    /// </summary>
    /// <param name="isVisible"></param>
    public delegate void VisibilityChangedDelegate(bool isVisible);

    #endregion Public Types

    #region Other

    public static class VersionInfo
    {
        public const string Version = "1.8.1";
    }

    #endregion
}

namespace SRDebugger.Services
{
    using System.Collections.Generic;
    using UI.Tabs;
    using UnityEngine;

    #region Public Types

    /// <summary>
    /// Bug report complete callback.
    /// </summary>
    /// <param name="didSucceed">If set to <c>true</c> did succeed.</param>
    /// <param name="errorMessage">Error message (or empty string).</param>
    public delegate void BugReportCompleteCallback(bool didSucceed, string errorMessage);

    /// <summary>
    /// Bug report progress callback
    /// </summary>
    /// <param name="progress">Progress [0-1]</param>
    public delegate void BugReportProgressCallback(float progress);

    /// <summary>
    /// Console updated event handler.
    /// </summary>
    /// <param name="console">Console.</param>
    public delegate void ConsoleUpdatedEventHandler(IConsoleService console);

    /// <summary>
    /// Pin entry complete callback.
    /// </summary>
    /// <param name="validPinEntered">If set to <c>true</c> valid pin entered.</param>
    public delegate void PinEntryCompleteCallback(bool validPinEntered);

    #endregion Public Types

    #region Internal Types

    public interface IBugReportService
    {
        void SendBugReport(BugReport report, BugReportCompleteCallback completeHandler, BugReportProgressCallback progressCallback = null);
    }

    public interface IDebugCameraService
    {
        /// <summary>
        /// Gets the camera used to render SRDebugger.
        /// </summary>
        Camera Camera { get; }
    }

    public interface IDebugPanelService
    {
        bool IsLoaded { get; }

        bool IsVisible { get; set; }

        /// <summary>
        /// Gets the index of the active tab.
        /// </summary>
        /// <remarks>If DebugPanel is not visible, this value is NULL</remarks>
        DefaultTabs? ActiveTab { get; }

        event System.Action<IDebugPanelService, bool> VisibilityChanged;

        void Unload();

        void OpenTab(DefaultTabs tab);
    }

    /// <summary>
    /// Object which triggers the DebugPanel being open/closed.
    /// </summary>
    public interface IDebugTriggerService
    {
        bool IsEnabled { get; set; }

        PinAlignment Position { get; set; }

    }

    public interface IDockConsoleService
    {
        bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the console is expanded.
        /// </summary>
        bool IsExpanded { get; set; }

        ConsoleAlignment Alignment { get; set; }

    }

    public interface IPinEntryService
    {
        /// <summary>
        /// Returns true if pin entry is displaying the keypad.
        /// </summary>
        /// <remarks>This indicates it is showing pin entry, not a message</remarks>
        bool IsShowingKeypad { get; }

        void ShowPinEntry(IList<int> requiredPin, string message, PinEntryCompleteCallback callback, bool allowCancel = true);
        [System.Obsolete("blockInput param is deprecated (and ignored), please use overload without it.")]
        void ShowPinEntry(IList<int> requiredPin, string message, PinEntryCompleteCallback callback, bool blockInput, bool allowCancel);
    }

    public interface IPinnedUIService
    {
        bool IsProfilerPinned { get; set; }

        event System.Action<SRDebugger.Internal.OptionDefinition, bool> OptionPinStateChanged;

        event System.Action<RectTransform> OptionsCanvasCreated;

        void Pin(SRDebugger.Internal.OptionDefinition option, int order = -1);

        void Unpin(SRDebugger.Internal.OptionDefinition option);

        void UnpinAll();

        bool HasPinned(SRDebugger.Internal.OptionDefinition option);

    }

    public interface IProfilerService
    {
        float AverageFrameTime { get; }

        float LastFrameTime { get; }

        CircularBuffer<ProfilerFrame> FrameBuffer { get; }

    }

    // Represents a single profiled frame
    public struct ProfilerFrame
    {
        public double FrameTime;
        public double OtherTime;
        public double RenderTime;

        public double UpdateTime;
    }

    public interface ISystemInformationService
    {
        IEnumerable<string> GetCategories();

        IList<InfoEntry> GetInfo(string category);

        void Add(InfoEntry info, string category = "Default");

        /// <summary>
        /// Create Dictionary of lists of all properties, keyed with category name, then property name
        /// A properties value can be anything, when generating JSON please ensure that the value can be represented by your JSON encoder.
        /// </summary>
        Dictionary<string, Dictionary<string, object>> CreateReport(bool includePrivate = false);
    }

    #endregion
}

namespace SRDebugger.UI.Controls
{
    using System.Collections.Generic;
    using UI.Other;
    using UI.Options;

    public delegate void PinEntryControlCallback(IList<int> result, bool didCancel);
}

namespace SRDebugger.UI.Other
{
    /// <summary>
    /// Interface for tab handlers to control whether they are active (i.e, appear in the tab list)
    /// Should fire OnEnabledStateChanged when IsEnabled property changes.
    /// </summary>
    public interface IEnableTab
    {
        bool IsEnabled { get; }
    }
}

namespace SRF.Service
{
    public interface IAsyncService
    {
        bool IsLoaded { get; }
    }
}
