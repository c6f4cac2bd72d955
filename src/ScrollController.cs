/*
 * Base of the panel scroll lists (mine, market, merchant). The cards sit side by side under the
 * contents object, one card width apart; the contents object is sized to hold them all. The
 * subclasses declare their own Awake/Start, so nothing here relies on one.
 */
using UnityEngine;

public class ScrollController : MonoBehaviour
{
    /// <summary>
    /// The scroll view's content object that holds the cards.
    /// </summary>
    public GameObject contents;

    protected void ApplyContentsRectWidth(string prefabPath, int count)
    {
        RectTransform contentsRect = contents.GetComponent<RectTransform>();
        contentsRect.sizeDelta = new Vector2(ContentWidth(prefabPath) * count, contentsRect.sizeDelta.y);
    }

    protected GameObject CreateContentWidth(string prefabPath, int index)
    {
        GameObject content = UnityUtils.RefreshChildObject(prefabPath, contents, index);
        if (null == content)
        {
            return null;
        }

        UnityUtils.SetObject(content, new Vector3(ContentWidth(prefabPath) * index, 0f, 0f), Vector3.zero, UnityUtils.ONE_SCALE);
        return content;
    }

    protected void InitMineContent(MineEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("ScrollController InitMineContent null content");
            return;
        }
        content.GetComponent<MineContent>().DisplayContent(entry);
    }

    protected void InitMarketContent(SubMarketEntry entry, GameObject content)
    {
        if (null == entry || null == content)
        {
            AppLogger.getDefault().error("ScrollController InitMarketContent null entry or content");
            return;
        }
        MarketContent marketContent = content.GetComponent<MarketContent>();
        marketContent.ContentType = entry.Type;
        marketContent.DisplayContent(entry);
    }

    protected void InitMerchantContent(MerchantEntry entry, GameObject content)
    {
        if (null == content)
        {
            AppLogger.getDefault().error("ScrollController InitMerchantContent null content");
            return;
        }
        content.GetComponent<MerchantContent>().DisplayContent(entry);
    }

    /// <summary>
    /// Width of one card: the width of the prefab's root RectTransform.
    /// </summary>
    private float ContentWidth(string prefabPath)
    {
        GameObject prefab = Resources.Load<GameObject>(prefabPath);
        if (null == prefab)
        {
            return 0f;
        }
        return prefab.GetComponent<RectTransform>().sizeDelta.x;
    }
}
