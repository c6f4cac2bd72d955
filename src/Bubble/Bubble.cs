/*
 * Declares three bubble notification callback signatures that share a change state but type the
 * notification kind and the amount differently: enum with float, string with int, enum with
 * string.
 */
namespace Bubble
{
    public delegate void OnResponseBubbleNotificationResourceDelegate(MiningVillage.BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, float amount);
    public delegate void OnResponseBubbleNotificationMaterialDelegate(string notificationType, SOURCE_CHANGE_STATE state, int amount);        
    public delegate void OnResponseBubbleNotificationDelegate(MiningVillage.BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, string amount);    
}
