/*
 * Declares callbacks for unit changes, health results carrying a UnitEntry, and display refreshes.
 */
namespace Unit
{    
    public delegate void OnResponseChangeOfUnitDelegate();
    public delegate void OnResponseForUpdateResultOfHealthDelegate(UnitEntry unitEntry);
    public delegate void RefreshDisplayOfUnitDelegate();
}
