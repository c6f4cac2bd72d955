/*
 * Relays the event (dialogue) requests: highlight, pre-open/open/done for building openings, stories, and the worker and sub-market openings.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace MiningVillage
{
    /// <summary>
    /// Static class, so its events outlive scenes: a subscriber must remove its handler, or the bus
    /// keeps calling it and keeps its target object alive.
    /// </summary>
    public static class EventBus
    {
        /// <summary>
        /// Handlers run in subscription order on the raiser's thread; if one throws, the later ones
        /// are skipped and the exception reaches whoever called the raiser.
        /// </summary>
        public static event OnRequestEventForHighlightDelegate onRequestEventForHighlight;
        public static void OnRequestEventForHighlight(HIGHLIGHT_TYPE highlightType)
        {
            if (onRequestEventForHighlight != null)
            {
                onRequestEventForHighlight(highlightType);
            }
        }

        /// <summary>
        /// The pre and open raisers take the same trigger, subTrigger and level; the done raiser
        /// below carries an EventEntry instead.
        /// </summary>
        public static event OnRequestEventPreForOpenDelegate onRequestEventPreForOpen;
        public static void OnRequestEventPreForOpen(string trigger, string subTrigger, int level)
        {
            if (onRequestEventPreForOpen != null)
            {
                onRequestEventPreForOpen(trigger, subTrigger, level);
            }
        }

        public static event OnRequestEventForOpenDelegate onRequestEventForOpen;
        public static void OnRequestEventForOpen(string trigger, string subTrigger, int level)
        {
            if (onRequestEventForOpen != null)
            {
                onRequestEventForOpen(trigger, subTrigger, level);
            }
        }

        /// <summary>
        /// A null eventEntry is passed to the handlers unchecked, so they must cope with it.
        /// </summary>
        public static event OnRequestEventDoneForOpenDelegate onRequestEventDoneForOpen;
        public static void OnRequestEventDoneForOpen(EventEntry eventEntry)
        {
            if (onRequestEventDoneForOpen != null)
            {
                onRequestEventDoneForOpen(eventEntry);
            }
        }

        /// <summary>
        /// Story events mirror the open ones with the same arguments but separate subscriber lists,
        /// so a handler on the open events never hears a story request.
        /// </summary>
        public static event OnRequestEventPreForStoryDelegate onRequestEventPreForStory;
        public static void OnRequestEventPreForStory(string trigger, string subTrigger, int level)
        {
            if (onRequestEventPreForStory != null)
            {
                onRequestEventPreForStory(trigger, subTrigger, level);
            }
        }

        public static event OnRequestEventForStoryDelegate onRequestEventForStory;
        public static void OnRequestEventForStory(string trigger, string subTrigger, int level)
        {
            if (onRequestEventForStory != null)
            {
                onRequestEventForStory(trigger, subTrigger, level);
            }
        }

        public static event OnRequestEventDoneForStoryDelegate onRequestEventDoneForStory;
        public static void OnRequestEventDoneForStory(EventEntry eventEntry)
        {
            if (onRequestEventDoneForStory != null)
            {
                onRequestEventDoneForStory(eventEntry);
            }
        }

        /// <summary>
        /// Here the event and its raiser differ only in the case of the first letter: += goes on
        /// onRequestEventForOpenWorkerDelegate, while raising goes through
        /// OnRequestEventForOpenWorkerDelegate. Unlike the open and story requests, no level is
        /// passed.
        /// </summary>
        public static event OnRequestEventForOpenWorkerDelegate onRequestEventForOpenWorkerDelegate;
        public static void OnRequestEventForOpenWorkerDelegate(string trigger, string subTrigger)
        {
            if (onRequestEventForOpenWorkerDelegate != null)
            {
                onRequestEventForOpenWorkerDelegate(trigger, subTrigger);
            }
        }

        /// <summary>
        /// Same naming as the worker pair, and likewise only trigger and subTrigger are passed.
        /// </summary>
        public static event OnRequestEventForOpenSubMarketDelegate onRequestEventForOpenSubMarketDelegate;
        public static void OnRequestEventForOpenSubMarketDelegate(string trigger, string subTrigger)
        {
            if (onRequestEventForOpenSubMarketDelegate != null)
            {
                onRequestEventForOpenSubMarketDelegate(trigger, subTrigger);
            }
        }

        /// <summary>
        /// The done raisers for workers and sub-markets hand over the typed entry, a WorkerEntry or
        /// a SubMarketEntry, rather than an EventEntry.
        /// </summary>
        public static event OnRequestEventDoneForOpenWorkerDelegate onRequestEventDoneForOpenWorkerDelegate;
        public static void OnRequestEventDoneForOpenWorkerDelegate(WorkerEntry workerEntry)
        {
            if (onRequestEventDoneForOpenWorkerDelegate != null)
            {
                onRequestEventDoneForOpenWorkerDelegate(workerEntry);
            }
        }

        public static event OnRequestEventDoneForOpenSubMarketDelegate onRequestEventDoneForOpenSubMarketDelegate;
        public static void OnRequestEventDoneForOpenSubMarketDelegate(SubMarketEntry subMarketEntry)
        {
            if (onRequestEventDoneForOpenSubMarketDelegate != null)
            {
                onRequestEventDoneForOpenSubMarketDelegate(subMarketEntry);
            }
        }
    }
}
