/*
 * Carries home-screen commands: a mine click, a panel switch by HOME_PANEL_CONTROLLER and a list
 * switch by an integer. None of the raisers checks for subscribers, so each one throws
 * NullReferenceException if raised before a handler is attached.
 */

namespace UIHome
{
    public static class UIHomeBus
    {
        public static event OnClickMineDelegate onClickMineDelegate;
        public static void OnClickMineDelegate()
        {
            onClickMineDelegate();
        }

        public static event OnShowHomePanelDelegate onShowHomePanel;
        public static void OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
        {
            onShowHomePanel(showPanel);
        }       
        
        public static event OnShowHomeListDelegate onShowHomeList;
        public static void OnShowHomeList(int showList)
        {
            onShowHomeList(showList);
        }        
    }
}
