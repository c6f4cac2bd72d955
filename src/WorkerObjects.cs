/*
 * Fills this object with one WorkerObjectBase spawner for each worker in the player's list,
 * creating them one second apart.
 */
using UnityEngine;
using System.Collections;

public class WorkerObjects : MonoBehaviour
{
    private ListWorkerEntry listWorkerEntry;

    void Start()
    {
        listWorkerEntry = PlayerManager.Instance.ManPowerEntry.ListWorkerEntry;
        StartCoroutine(CreateObjects());
    }

    /// <summary>
    /// 하나식 객체를 생성하도록한다
    /// </summary>
    /// <returns></returns>
    private IEnumerator CreateObjects()
    {
        yield return new WaitForSeconds(0.01f);
        // If the list was not loaded yet at Start, it is polled once per second until it exists.
        while (null == listWorkerEntry)
        {
            yield return new WaitForSeconds(1f);
            listWorkerEntry = PlayerManager.Instance.ManPowerEntry.ListWorkerEntry;
        }

        foreach (WorkerEntry entry in listWorkerEntry.WorkerEntries)
        {
            CreateObject(entry);
            // With three workers, the spawners appear roughly 0.01 s, 1 s and 2 s after Start.
            yield return new WaitForSeconds(1f);
        }
    }

    void CreateObject(WorkerEntry entry)
    {
        AppLogger.getDefault().info("WorkerObjects CreateObject " + entry.workerType    );

        GameObject obj = Instantiate((GameObject)Resources.Load(MiningVillage.ConstantPrefab.WORKER_OBJECT_BASE));
        if (null == obj)
        {
            AppLogger.getDefault().error("WorkerObjects CreateObject failed create base");
            return;
        }

        obj.transform.parent = gameObject.transform;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);

        WorkerObjectBase script = obj.GetComponent<WorkerObjectBase>();
        if (null == script)
        {
            AppLogger.getDefault().error("WorkerObjects CreateObject failed get base ");
            return;
        }

        // This is set right after Instantiate and before the spawner's Start runs, so that Start
        // looks up the matching worker.
        script.ContentType = entry.WorkerType;
    }
}
