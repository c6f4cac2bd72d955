/*
 * Asks subscribed gate displays to refresh through one static event; with no subscriber the call
 * does nothing.
 */
namespace DragonGate {
    public static class DragonGateBus {
        public static event RefreshDisplayContentDelegate refreshDisplayContent;
        public static void RefreshDisplayContent() {
            if (refreshDisplayContent != null) {
                refreshDisplayContent();
            }
        }
    }
}
