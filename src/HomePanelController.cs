/*
 * Switches the home panels on UIHomeBus.onShowHomePanel: the panel of the shown value is set
 * active and every other panel inactive, so HIDE, HOTKEY and any value without a panel hide them
 * all. The panels start active so that their components subscribe at load; Start hides them.
 */
using UnityEngine;
using UIHome;

public class HomePanelController : MonoBehaviour
{
    public GameObject minePanel;
    public GameObject manPowerPanel;
    public GameObject marketPanel;
    public GameObject merchantPanel;
    public GameObject smithyPanel;
    public GameObject unitPanel;
    public GameObject warehousePanel;

    private void Awake()
    {
        UIHomeBus.onShowHomePanel += UIHomeBus_OnShowHomePanel;
    }

    private void OnDestroy()
    {
        UIHomeBus.onShowHomePanel -= UIHomeBus_OnShowHomePanel;
    }

    private void Start()
    {
        UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);
    }

    private void UIHomeBus_OnShowHomePanel(HOME_PANEL_CONTROLLER showPanel)
    {
        minePanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.MINE);
        manPowerPanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.MAN_POWER);
        marketPanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.MARKET);
        merchantPanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.MERCHANT);
        smithyPanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.SMITHY);
        unitPanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.UNIT);
        warehousePanel.SetActive(showPanel == HOME_PANEL_CONTROLLER.WAREHOUSE);
    }
}
