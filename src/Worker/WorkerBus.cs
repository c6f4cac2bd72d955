/*
 * Relays worker notifications between worker logic and its listeners. Two upgrade-result events
 * and a source-increase event each hand over the affected WorkerEntry. Of the two refresh events,
 * one asks all worker content to redraw and the other names a single WorkerEntry. Every raiser
 * null-checks first, so publishing with no subscribers does nothing.
 */
namespace Worker
{
    public static class WorkerBus
    {
        //-------------------------OPERATION FOR UPGRADE-------------------------
        public static event OnResponseForUpdateResultOfWorkerDelegate onResponseForUpdateResultOfWorker;
        public static void OnResponseForUpdateResultOfWorker(WorkerEntry workerEntry)
        {
            if (onResponseForUpdateResultOfWorker != null)
            {
                onResponseForUpdateResultOfWorker(workerEntry);
            }
        }

        public static event OnResponseForUpdateResultOfWorkerAtToolDelegate onResponseForUpdateResultOfWorkerAtTool;
        /// <summary>
        /// This is a separate event from the upgrade result above, so each one has its own set of
        /// listeners and raising one does not raise the other.
        /// </summary>
        public static void OnResponseForUpdateResultOfWorkerAtTool(WorkerEntry workerEntry)
        {
            if (onResponseForUpdateResultOfWorkerAtTool != null)
            {
                onResponseForUpdateResultOfWorkerAtTool(workerEntry);
            }
        }

        //-------------------------OPERATION FOR INCREAGE-------------------------
        public static event IncreageSourceOfWorkersDelegate increageSourceOfWorkers;
        /// <summary>
        /// Handlers run in subscription order, so an exception in an earlier handler keeps the
        /// later ones from seeing this increase.
        /// </summary>
        public static void IncreageSourceOfWorkers(WorkerEntry workerEntry)
        {
            if (increageSourceOfWorkers != null)
            {
                increageSourceOfWorkers(workerEntry);
            }
        }

        public static event RefreshDisplayContentDelegate refreshDisplayContent;
        public static void RefreshDisplayContent()
        {
            if (refreshDisplayContent != null)
            {
                refreshDisplayContent();
            }
        }
        
        public static event RefreshDisplayContentOfWorkerDelegate refreshDisplayContentOfWorker;
        public static void RefreshDisplayContentOfWorker(WorkerEntry workerEntry)
        {
            if (refreshDisplayContentOfWorker != null)
            {
                refreshDisplayContentOfWorker(workerEntry);
            }
        }
    }
}
