/*
 * Saves and loads a ManPowerDao through JsonUtility under a "manPowerDao" key. Reading returns
 * null for null or empty text, and also when FromJson throws, after logging the error.
 */
using UnityEngine;

[System.Serializable]
public class ManPowerDaoData
{
  public ManPowerDao manPowerDao;
}

public class ManPowerConverter : BaseConverter<ManPowerDao>
{
  public ManPowerDaoData manPowerDaoData;

  public ManPowerConverter()
  {
    manPowerDaoData = new ManPowerDaoData();
  }

  public string convertToJson(ManPowerDao manPower)
  {
    manPowerDaoData.manPowerDao = manPower;
    string json = JsonUtility.ToJson(manPowerDaoData);

    return json;
  }

  public ManPowerDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // This local shadows the reused field, so reading never touches what convertToJson holds.
    ManPowerDaoData manPowerDaoData = null;
    try
    {
      manPowerDaoData = JsonUtility.FromJson<ManPowerDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    if (manPowerDaoData == null)
      return null;

    return manPowerDaoData.manPowerDao;
  }
}
