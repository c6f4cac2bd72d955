/*
 * Shows every BubbleBus notification as a bubble under this object. Each bubble is a
 * ConstantPrefab.BUBBLE_NOTIFICATION shown through its BubbleNotification, which writes the signed
 * amount, moves up and hides itself; a hidden bubble is reused for the next notification.
 */
using MiningVillage;
using UnityEngine;

public class BubbleNotificationManager : MonoBehaviour
{
    private static readonly Vector3 BUBBLE_START_POSITION = Vector3.zero;
    private static readonly Vector3 BUBBLE_END_POSITION = new Vector3(0f, 100f, 0f);

    private void Awake()
    {
        Bubble.BubbleBus.onResponseBubbleNotification += BubbleBus_OnResponseBubbleNotification;
        Bubble.BubbleBus.onResponseBubbleNotificationResource += BubbleBus_OnResponseBubbleNotificationResource;
        Bubble.BubbleBus.onResponseBubbleNotificationMaterial += BubbleBus_OnResponseBubbleNotificationMaterial;
    }

    private void OnDestroy()
    {
        Bubble.BubbleBus.onResponseBubbleNotification -= BubbleBus_OnResponseBubbleNotification;
        Bubble.BubbleBus.onResponseBubbleNotificationResource -= BubbleBus_OnResponseBubbleNotificationResource;
        Bubble.BubbleBus.onResponseBubbleNotificationMaterial -= BubbleBus_OnResponseBubbleNotificationMaterial;
    }

    private void BubbleBus_OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, string amount)
    {
        ShowBubble(state, amount, notificationType);
    }

    private void BubbleBus_OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, float amount)
    {
        ShowBubble(state, GameUtils.transResourceToString(amount), notificationType);
    }

    /// <summary>
    /// The material type (MATERIAL_TYPE name) picks the bubble icon of the same material.
    /// </summary>
    private void BubbleBus_OnResponseBubbleNotificationMaterial(string notificationType, SOURCE_CHANGE_STATE state, int amount)
    {
        ShowBubble(state, GameUtils.transResourceToString(amount), MakeMaterialBubbleType(notificationType));
    }

    private BUBBLE_NOTIFICATION_TYPE MakeMaterialBubbleType(string materialType)
    {
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_BACKET;
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_EXTRA_TOOL;
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_HERB;
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_WEAPON;
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_SHIELD;
        if (string.Equals(MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString(), materialType)) return BUBBLE_NOTIFICATION_TYPE.MATERIAL_FEATHER;
        return BUBBLE_NOTIFICATION_TYPE.NULL;
    }

    private void ShowBubble(SOURCE_CHANGE_STATE state, string amount, BUBBLE_NOTIFICATION_TYPE bubbleType)
    {
        ShowBubble(gameObject, ConstantPrefab.BUBBLE_NOTIFICATION, state, amount, bubbleType, BUBBLE_START_POSITION, BUBBLE_END_POSITION);
    }

    /// <summary>
    /// Shows a bubble under parent: a hidden child bubble is reused, else one is created from prefabPath.
    /// </summary>
    public static void ShowBubble(GameObject parent, string prefabPath, SOURCE_CHANGE_STATE state, string amount,
        BUBBLE_NOTIFICATION_TYPE bubbleType, Vector3 startPosition, Vector3 endPosition)
    {
        GameObject bubble = UnityUtils.FindObjectAtDisable(parent);
        if (null == bubble)
        {
            bubble = UnityUtils.CreateObject(prefabPath, parent);
        }
        if (null == bubble)
        {
            AppLogger.getDefault().error("BubbleNotificationManager ShowBubble failed create bubble");
            return;
        }

        BubbleNotification bubbleScript = bubble.GetComponent<BubbleNotification>();
        if (null == bubbleScript)
        {
            AppLogger.getDefault().error("BubbleNotificationManager ShowBubble failed get script");
            return;
        }

        bubble.SetActive(true);
        bubble.transform.localScale = UnityUtils.ONE_SCALE;
        bubbleScript.RefreshObject(state, amount, bubbleType, startPosition, endPosition);
    }
}
