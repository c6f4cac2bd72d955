/*
 * Serializable merchant state holding a version string and an active flag; the public fields are
 * what gets saved.
 */
using UnityEngine;

[System.Serializable]
public class MerchantDao
{
  public bool active = false;

  public string version = string.Empty;

  public MerchantDao(string version, bool active)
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
