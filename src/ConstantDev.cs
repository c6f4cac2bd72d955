/// <summary>
/// Development switches, all off. Other constant tables read DEV_UPGRADE_MODE when they initialise,
/// so it must be set before those tables are first used.
/// </summary>
public class ConstantDev
{
    
    //------------------------------------------------------------------------
    //  DEV
    //------------------------------------------------------------------------       
    public static bool DEV_LOG_ENABLE = false;
    public static bool DEV_UPGRADE_MODE = false;
    
    public static bool DEV_BUSINESS_ENABLE = false;
    public static bool DEV_SETTING_ENABLE = false;
}
