/*
 * Asset paths for currency and resource icons, written without file extensions; the source gem
 * icons are under Images/Icons/Source and the resource icons under Images/Resource.
 */
namespace MiningVillage
{
    class ConstantImage
    {
        public static string SOURCE_ICON_RUBY = "Images/Icons/Source/icon_ruby";
        public static string SOURCE_ICON_SAPPHIRE = "Images/Icons/Source/icon_sapphire";
        public static string SOURCE_ICON_DIAMOND = "Images/Icons/Source/icon_diamond";
        
        public static string RESOURCE_ICON_ZIRCON = "Images/Resource/icon_zircon";
        public static string RESOURCE_ICON_JEWELRY = "Images/Resource/icon_jewelry";
        public static string RESOURCE_ICON_REWARD_ITEM = "Images/Resource/icon_reward_item";
        public static string ICON_LEVEL = "Images/Icons/icon_level";
    }
}
