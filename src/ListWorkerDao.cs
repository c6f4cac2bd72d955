/*
 * Serializable versioned list of WorkerDao; the public fields listWorker and version form the
 * JSON, and the properties wrap them.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ListWorkerDao
{
  public List<WorkerDao> listWorker;

  public string version = string.Empty;

  public ListWorkerDao(string version, List<WorkerDao> listWorker)
  {
    this.version = version;
    this.listWorker = listWorker;
  }

  public string Version
  {
    get
    {
      return version;
    }
    set
    {
      version = value;
    }
  }

  public List<WorkerDao> ListWorker
  {
    get
    {
      return listWorker;
    }
    set
    {
      listWorker = value;
    }
  }
}
