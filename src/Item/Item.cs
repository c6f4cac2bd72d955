/*
 * Declares callback signatures for hat, backet and extra-tool effects, item update results, and
 * item updates by name.
 */
namespace Item
{    
    public delegate void OnResponseEffectOfItemHat(float value);    
    public delegate void OnResponseEffectOfItemBacket(float value);    
    public delegate void OnResponseEffectOfItemExtraTool(float value);    
    public delegate void OnResponseForUpdateResultOfItem(ItemEntry itemEntry);    
    public delegate void OnUpdateItemDelegate(string name);

}
