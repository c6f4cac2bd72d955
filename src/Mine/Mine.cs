/*
 * Declares callback signatures reporting mine, pick, upgrade and bonus results, each carrying a
 * MineEntry, plus a parameterless display refresh.
 */
namespace Mine
{
    // 06-08 [MINE]
    public delegate void OnResponseForUpdateResultOfMine(MineEntry mineEntry);
    public delegate void OnResponseForUpdateResultOfPick(MineEntry mineEntry);    
    public delegate void OnResponseForPickWorkingOfMine(MineEntry mineEntry);    
    public delegate void OnResponseForUpgradeWorkingOfMine(MineEntry mineEntry);
    public delegate void RefreshDisplayOfMineDelegate();
    public delegate void OnResponseForBonusWorkingOfMine(MineEntry mineEntry);
}
