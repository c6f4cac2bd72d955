/*
 * Forwards on-screen change notices for resources and materials to subscribed displays through
 * three static events whose raisers call the delegate directly.
 */
using MiningVillage;

namespace Bubble {
    public static class BubbleBus {
        public static event OnResponseBubbleNotificationDelegate onResponseBubbleNotification;
        /// <summary>
        /// There is no null check, so at least one handler must be subscribed before any of these
        /// raisers is called, or the call throws NullReferenceException.
        /// </summary>
        public static void OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, string amount) {
            onResponseBubbleNotification(notificationType, state, amount);
        }

        public static event OnResponseBubbleNotificationResourceDelegate onResponseBubbleNotificationResource;
        public static void OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, float amount) {
            onResponseBubbleNotificationResource(notificationType, state, amount);
        }

        public static event OnResponseBubbleNotificationMaterialDelegate onResponseBubbleNotificationMaterial;
        public static void OnResponseBubbleNotificationMaterial(string notificationType, SOURCE_CHANGE_STATE state, int amount) {
            onResponseBubbleNotificationMaterial(notificationType, state, amount);
        }
    }
}
