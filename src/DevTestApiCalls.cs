/*
 * Development helpers that call game APIs and log what comes back: a present generated from
 * jewelry by the merchant, an item enhancement at the smithy, and a rewarded video request through
 * IronSource. The present and enhancement helpers read their targets from PlayerManager.Instance.
 * The class itself is a lazily created single instance.
 */
using System.Collections.Generic;
using UnityEngine;

public class DevTestApiCalls
{
    // https://csharpindepth.com/articles/singleton
    private static DevTestApiCalls defaultInstance = null;
    private static readonly object padlock = new object();

    public static DevTestApiCalls Instance
    {
        get
        {
            // Every read of Instance takes the lock, so the null check and the creation cannot
            // interleave across threads and only one instance is ever assigned.
            lock (padlock)
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new DevTestApiCalls();
                }

                return defaultInstance;
            }
        }
    }

    public void generatePresentByJewelry()
    {
        MerchantEntry merchantEntry = PlayerManager.Instance.MerchantEntry;
        PresentEntry presentEntry = merchantEntry.apiGeneratePresentByJewelry();
        // A null present means none was generated, and nothing further is logged.
        if(presentEntry == null)
        {
            AppLogger.getDefault().info("DevTestApiCalls > present is empty!!! not enough jewelry!");

            return;
        }

        bool hasItemInPresent = presentEntry.HasItem;
        if(hasItemInPresent)
        {
            // The material is read and logged only when HasItem is true; the acquired resource
            // count is logged in both cases.
            MaterialEntry materialEntry = presentEntry.MaterialEntry;
            AppLogger.getDefault().info("DevTestApiCalls > materialEntry : " + materialEntry.ToString());
        }
        float acquireResourceCount = presentEntry.AcquiredResourceCount;

        AppLogger.getDefault().info("DevTestApiCalls > hasItemInPresent : " + hasItemInPresent + " , acquireResourceCount : " + acquireResourceCount);

        // After the present, every material in the inventory is logged so the inventory can be
        // compared with what the present gave.
        InventoryEntry inventoryEntry = PlayerManager.Instance.InventoryEntry;
        ListMaterialEntry listMaterialEntry = inventoryEntry.ListMaterialEntry;
        List<MaterialEntry> materialEntries = listMaterialEntry.MaterialEntries;
        foreach (MaterialEntry materialEntry in materialEntries)
        {
            AppLogger.getDefault().info("DevTestApiCalls > MaterialEntry : " + materialEntry.ToString());
        }
    }

    public void enhanceItem(ItemEntry itemEntry)
    {
        if(itemEntry == null)   return;

        AppLogger.getDefault().info("DevTestApiCalls > previous > itemEntry : " + itemEntry.ToString());
        SmithyEntry smithyEntry = PlayerManager.Instance.SmithyEntry;

        // The item is logged before and after apiEnhanceItem so the two states can be compared.
        ItemEntry resultEntry = smithyEntry.apiEnhanceItem(itemEntry);
        AppLogger.getDefault().info("DevTestApiCalls > next > resultEntry : " + resultEntry.ToString());
    }
    public void requestGetRewardItem()
    {
        bool isAvailableRewardedVideo = IronSource.Agent.isRewardedVideoAvailable();
        AppLogger.getDefault().info("DevTestApiCalls > apiRequestGetRewardItem > available : " + isAvailableRewardedVideo);
        // Availability is published to AdvertiseBus before branching, so listeners hear it whether
        // or not a video is shown.
        Advertise.AdvertiseBus.OnAdvertiseRewardVideoAvailable(isAvailableRewardedVideo);

        if(!isAvailableRewardedVideo)
        {
            // When no video is available, listeners get the VIDEO_AD_NOT_AVAILABLE state as a
            // string and showRewardedVideo is not called.
            Advertise.AdvertiseBus.OnAdvertiseRewardedVideo(ADVERTISE_REWARD_STATE.VIDEO_AD_NOT_AVAILABLE.ToString());
            return;
        }

        IronSource.Agent.showRewardedVideo();
    }
}
