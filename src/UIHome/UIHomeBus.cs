/*
 * Carries home-screen commands: a mine click, a panel switch by HOME_PANEL_CONTROLLER and a list
 * switch by an integer. Raising one before a handler is attached does nothing.
 */

namespace UIHome
{
    public static class UIHomeBus
    {
        public static event OnClickMineDelegate onClickMineDelegate;
        public static void OnClickMineDelegate()
        {
            if (onClickMineDelegate != null)
            {
                onClickMineDelegate();
            }
        }

        public static event OnShowHomePanelDelegate onShowHomePanel;
        public static void OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
        {
            if (onShowHomePanel != null)
            {
                onShowHomePanel(showPanel);
            }
        }       
        
        public static event OnShowHomeListDelegate onShowHomeList;
        public static void OnShowHomeList(int showList)
        {
            if (onShowHomeList != null)
            {
                onShowHomeList(showList);
            }
        }        
    }
}
