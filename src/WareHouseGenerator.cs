using System;
using UnityEngine;

public class WareHouseGenerator
{

    #region CONSTRUCTOR

    public WareHouseGenerator()
    {

    }
    #endregion

    #region ACTION FUNCTIONS

    // #. Get Ware House Dao from Database
    private static WareHouseDao loadWareHouseDao()
    {
        bool check = DataCacheMananger.Instance.ExistWareHouseData();

        return check ? DataCacheMananger.Instance.LoadWareHouseData() : null;
    }

    // #. Check It is need to new ware house with check version for whether it can use old data
    private static bool doNeedToNewListWithCheckVersion(WareHouseDao wareHouseDao)
    {
        bool condition1 = wareHouseDao == null ? false : true;

        if (condition1 && GameUtils.checkUpdateCachedFile(wareHouseDao.Version, MiningVillage.ConstantCacheVersion.VERSION_Of_WAREHOUSE_CURRENTLY))
        {
            return true;
        }

        return condition1 ? false : true;
    }

    // #. Get New Ware House Entry
    public static WareHouseEntry getNewConvertWareHouseEntry()
    {
        WareHouseEntry response = generateWareHouseEntry();

        return response;
    }

    // #. Get Cached Ware House Entry
    public static WareHouseEntry getCachedConvertWareHouseEntry(WareHouseDao wareHouseDao)
    {
        WareHouseEntry response = null;

        if (wareHouseDao != null)
        {
            // Convert to WareHouse Entry
            response = new WareHouseEntry
            (
                wareHouseDao.Version,
                wareHouseDao.Active,
                wareHouseDao.Level,
                wareHouseDao.NeedToUpgradeCost,
                wareHouseDao.StackedResource,
                wareHouseDao.LimitedSpace
            );
        }

        return response;
    }

    // #. Load Ware House Entry
    public static WareHouseEntry loadWareHouseEntryAndCaching()
    {
        // First try to load data from database
        WareHouseDao wareHouseDao = loadWareHouseDao();

        // Second Check Version
        bool check = doNeedToNewListWithCheckVersion(wareHouseDao);

        if (!check)
        {
            return getCachedConvertWareHouseEntry(wareHouseDao);
        }
        else
        {
            return getNewConvertWareHouseEntry();
        }
    }

    private static WareHouseEntry generateWareHouseEntry()
    {
        WareHouseEntry response = new WareHouseEntry
        (
            MiningVillage.ConstantCacheVersion.VERSION_Of_WAREHOUSE_CURRENTLY,
            false,
            1,
            MiningVillage.ConstantWareHouse.COST,
            0f,
            MiningVillage.ConstantWareHouse.SPACE
        );

        return response;
    }
    #endregion
}
