/*
 * Relays object notifications: focus collection and focusing, camera shake, and ore activation.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace MiningVillage
{
    public static class ObjectBus
    {
        public static event OnObjectCollectFocusDelegate onObjectCollectFocus;
        public static void OnObjectCollectFocus(EventFocusEntry entry)
        {
            if (onObjectCollectFocus != null)
            {
                onObjectCollectFocus(entry);
            }
        }

        public static event OnObjectFocusingDelegate onObjectFocusing;
        public static void OnObjectFocusing(EventFocusEntry entry)
        {
            if (onObjectFocusing != null)
            {
                onObjectFocusing(entry);
            }
        }

        public static event OnObjectShakeCamDelegate onObjectShakeCam;
        public static void OnObjectShakeCam()
        {
            if (onObjectShakeCam != null)
            {
                onObjectShakeCam();
            }
        }

        public static event OnOreSetActiveDelegate onOreSetActive;
        public static void OnOreSetActive(int oreNum, bool active)
        {
            if (onOreSetActive != null)
            {
                onOreSetActive(oreNum, active);
            }
        }
    }
}
