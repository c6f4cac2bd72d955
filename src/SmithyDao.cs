/*
 * Serializable smithy state of a version string and an active flag, saved through its public
 * fields.
 */
using UnityEngine;

[System.Serializable]
public class SmithyDao
{
  public bool active = false;

  public string version = string.Empty;

  public SmithyDao(string version, bool active)
  {
    this.version = version;
    this.active = active;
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

  public bool Active
  {
    get
    {
      return active;
    }
    set
    {
      active = value;
    }
  }
}
