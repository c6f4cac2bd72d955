// 06-09 [WORKER]
namespace Worker
{    
    /// <summary>
    /// The first three delegates share one WorkerEntry signature but are distinct types, so an
    /// instance of one cannot be assigned to another.
    /// </summary>
    public delegate void OnResponseForUpdateResultOfWorkerAtToolDelegate(WorkerEntry workerEntry);
    public delegate void OnResponseForUpdateResultOfWorkerDelegate(WorkerEntry workerEntry);
    public delegate void IncreageSourceOfWorkersDelegate(WorkerEntry workerEntry);        
    public delegate void RefreshDisplayContentDelegate();
    public delegate void RefreshDisplayContentOfWorkerDelegate(WorkerEntry workerEntry);    
}
