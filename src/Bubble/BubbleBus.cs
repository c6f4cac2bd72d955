/*
 * Forwards on-screen change notices for resources and materials to subscribed displays through
 * three static events whose raisers call the delegate directly.
 */
using MiningVillage;

namespace Bubble {
    public static class BubbleBus {
        public static event OnResponseBubbleNotificationDelegate onResponseBubbleNotification;
        /// <summary>
        /// Raising with no handler subscribed does nothing.
        /// </summary>
        public static void OnResponseBubbleNotification(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, string amount) {
            if (onResponseBubbleNotification != null) {
                onResponseBubbleNotification(notificationType, state, amount);
            }
        }

        public static event OnResponseBubbleNotificationResourceDelegate onResponseBubbleNotificationResource;
        public static void OnResponseBubbleNotificationResource(BUBBLE_NOTIFICATION_TYPE notificationType, SOURCE_CHANGE_STATE state, float amount) {
            if (onResponseBubbleNotificationResource != null) {
                onResponseBubbleNotificationResource(notificationType, state, amount);
            }
        }

        public static event OnResponseBubbleNotificationMaterialDelegate onResponseBubbleNotificationMaterial;
        public static void OnResponseBubbleNotificationMaterial(string notificationType, SOURCE_CHANGE_STATE state, int amount) {
            if (onResponseBubbleNotificationMaterial != null) {
                onResponseBubbleNotificationMaterial(notificationType, state, amount);
            }
        }
    }
}
