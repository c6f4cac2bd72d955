/*
 * Shows a unit's value changes (damage taken) as text bubbles that rise above it. Each bubble is a
 * ConstantPrefab.BUBBLE_TEXT under this object, shown through its BubbleNotification, which writes
 * the signed amount, moves up and hides itself; a hidden bubble is reused for the next text.
 */
using MiningVillage;
using UnityEngine;

public class UnitBubbleTexts : MonoBehaviour
{
    private static readonly Vector3 BUBBLE_START_POSITION = Vector3.zero;
    private static readonly Vector3 BUBBLE_END_POSITION = new Vector3(0f, 50f, 0f);

    public void insertBubbleText(SOURCE_CHANGE_STATE state, float amount)
    {
        BubbleNotificationManager.ShowBubble(gameObject, ConstantPrefab.BUBBLE_TEXT, state, GameUtils.transResourceToString(amount),
            BUBBLE_NOTIFICATION_TYPE.HEALTH, BUBBLE_START_POSITION, BUBBLE_END_POSITION);
    }
}
