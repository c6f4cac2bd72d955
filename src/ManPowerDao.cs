/*
 * Serializable state made of a version string and an active flag; only the public fields reach the
 * JSON, and the properties wrap them.
 */
using UnityEngine;

[System.Serializable]
public class ManPowerDao
{
  public bool active = false;

  public string version = string.Empty;

  public ManPowerDao(string version, bool active)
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
