/*
 * Writes a MerchantDao to JSON nested under a "merchantDao" key and parses it back. Reading yields
 * null for null or empty input, and also when FromJson throws, after the exception is logged.
 */
using UnityEngine;

[System.Serializable]
public class MerchantDaoData
{
  public MerchantDao merchantDao;
}

public class MerchantConverter : BaseConverter<MerchantDao>
{
  public MerchantDaoData merchantDaoData;

  public MerchantConverter()
  {
    merchantDaoData = new MerchantDaoData();
  }

  public string convertToJson(MerchantDao merchant)
  {
    merchantDaoData.merchantDao = merchant;
    string json = JsonUtility.ToJson(merchantDaoData);

    return json;
  }

  public MerchantDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    // This local shadows the field of the same name, so the write wrapper is left as it was.
    MerchantDaoData merchantDaoData = null;
    try
    {
      merchantDaoData = JsonUtility.FromJson<MerchantDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    if (merchantDaoData == null)
      return null;

    return merchantDaoData.merchantDao;
  }
}
