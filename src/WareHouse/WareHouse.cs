// 06-09 [WAREHOUSE]
namespace WareHouse
{    
    public delegate void OnResponseForUpgradeWareHouse(WareHouseEntry wareHouseEntry);
    /// <summary>
    /// Same signature as the upgrade callback above, yet a distinct delegate type.
    /// </summary>
    public delegate void OnResponseForIncreageResource(WareHouseEntry wareHouseEntry);
    public delegate void RefreshDisplayContentDelegate();
}
