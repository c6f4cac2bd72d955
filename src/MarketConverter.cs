/*
 * Stores a MarketDao as JSON under a "marketDao" key and reads it back; null or empty text, or a
 * FromJson exception, which is logged, makes reading return null.
 */
using UnityEngine;

[System.Serializable]
public class MarketDaoData
{
  public MarketDao marketDao;
}

public class MarketConverter : BaseConverter<MarketDao>
{
  public MarketDaoData marketDaoData;

  public MarketConverter()
  {
    marketDaoData = new MarketDaoData();
  }

  public string convertToJson(MarketDao market)
  {
    // One wrapper instance is reused and keeps the last market written.
    marketDaoData.marketDao = market;
    string json = JsonUtility.ToJson(marketDaoData);

    return json;
  }

  public MarketDao convertObject(string data)
  {
    if (data == null || data == string.Empty)
      return null;

    MarketDaoData marketDaoData = null;
    try
    {
      marketDaoData = JsonUtility.FromJson<MarketDaoData>(data);
    }
    catch (System.Exception e)
    {
      AppLogger.getDefault().error("convertObject > Exception : " + e);
    }

    if (marketDaoData == null)
      return null;

    return marketDaoData.marketDao;
  }
}
