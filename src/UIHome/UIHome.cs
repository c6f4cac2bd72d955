/*
 * Declares callbacks to show a home panel or list, and for mine clicks.
 */
namespace UIHome
{
    public delegate void OnShowHomePanelDelegate(HOME_PANEL_CONTROLLER showPanel);
    public delegate void OnShowHomeListDelegate(int showList);
    public delegate void OnClickMineDelegate();

}
