using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// 보상 아이템 Entry.
/// </summary>
public class RewardItemEntry
{
    public string id = string.Empty;
    public string name = string.Empty;
    public int count;
    // 채굴속도 부스터 on/off
    private bool enableBoostMining;
    // 일꾼 효율 부스터 on/off
    private bool enableBoostWorker;
    public RewardItemEntry(string id, string name, int count)
    {
        this.id = id;
        this.name = name;
        this.count = count;
    }
    public RewardItemDao convertDao()
    {
        return new RewardItemDao(id, name, count);
    }
    /// <summary>
    /// 보상 아이템 활성화 유무.
    /// </summary>
    /// <returns>The booster using.</returns>
    public bool enableBoosterUsing()
    {
        return (Count > 0) ? true : false;
    }
    /// <summary>
    /// 전투 유닛 체력 재생.
    /// </summary>
    public void apiRegenerationBattle()
    {
        this.decreageCount(MiningVillage.ConstantBattle.BATTLE_REGENERATION_USE_REWARD_ITEM);
        PlayerManager.Instance.findPlayerEntry().notifyDataChanged();
        Player.PlayerBus.OnResponsePlayerRewardItemChanged(
        PLAYER_REWARD_ITEM_ACQUIRE_TARGET.BATTLE,
        SOURCE_CHANGE_STATE.DECREAGE,
        MiningVillage.ConstantBattle.BATTLE_REGENERATION_USE_REWARD_ITEM);
    }
    /// <summary>
    /// 부스터 사용을 채크 : 보상 아이템으로 채굴시 / 1회 사용시 보유량 부족.
    /// </summary>
    /// <returns><c>true</c>, if enable booster mining was used, <c>false</c> otherwise.</returns>
    public bool enableBoosterMining()
    {
        return checkCountForBoosterMining() && !this.enableBoostMining;
    }
    /// <summary>
    /// 채굴 속도 증가(1시간) 사용시 부족시 알림 보여주기.
    /// </summary>
    /// <returns><c>true</c>, if count for booster mining was checked, <c>false</c> otherwise.</returns>
    public bool checkCountForBoosterMining()
    {
        if (MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_MINE <= this.count)
        {
            return true;
        }
        else
        {
            string notification = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE);
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, notification);
            return false;
        }
    }
    /// <summary>
    /// 부스터 채굴 시작.
    /// </summary>
    /// <param name="myMonoBehaviour">My mono behaviour.</param>
    public void apiStartBoosterMining(MonoBehaviour myMonoBehaviour)
    {
        this.decreageCount(MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_MINE);
        PlayerManager.Instance.findPlayerEntry().notifyDataChanged();
        Player.PlayerBus.OnResponsePlayerRewardItemChanged(
        PLAYER_REWARD_ITEM_ACQUIRE_TARGET.BOOST_MINE,
        SOURCE_CHANGE_STATE.DECREAGE,
        MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_MINE);
        myMonoBehaviour.StartCoroutine(this.StartBoosterMiningForClickCoroutine(MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION));
    }
    /// <summary>
    /// 부스터 사용을 채크 : 보상 아이템으로 일꾼 효율시 / 1회 사용시 보유량 부족.
    /// </summary>
    /// <returns><c>true</c>, if enable booster mining was used, <c>false</c> otherwise.</returns>
    public bool enableBoosterWorker()
    {
        return checkCountForBoosterWorker() && !this.enableBoostWorker;
    }
    /// <summary>
    /// 일꾼 효율 증가(1시간) 사용시 부족시 알림 보여주기.
    /// </summary>
    public bool checkCountForBoosterWorker()
    {
        if (MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_WORKER <= this.Count)
        {
            return true;
        }
        else
        {
            string notification = LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE);
            Bubble.BubbleBus.OnResponseBubbleNotification(MiningVillage.BUBBLE_NOTIFICATION_TYPE.NULL, SOURCE_CHANGE_STATE.NOCHANGE, notification);
            return false;
        }
    }
    /// <summary>
    /// 부스터 일꾼 시작.
    /// </summary>
    /// <param name="myMonoBehaviour">My mono behaviour.</param>
    public void apiStartBoosterWorker(MonoBehaviour myMonoBehaviour)
    {
        this.decreageCount(MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_WORKER);
        PlayerManager.Instance.findPlayerEntry().notifyDataChanged();
        Player.PlayerBus.OnResponsePlayerRewardItemChanged(
        PLAYER_REWARD_ITEM_ACQUIRE_TARGET.BOOST_WORKER,
        SOURCE_CHANGE_STATE.DECREAGE,
        MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_USE_BOOSTER_WORKER);
        myMonoBehaviour.StartCoroutine(this.StartBoosterWorkerCoroutine(MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION));
    }
    /// <summary>
    /// 클릭시 부스터 사용시 지속시간.
    /// </summary>
    /// <returns>The booster for click coroutine.</returns>
    /// <param name="seconds">Seconds.</param>
    public IEnumerator StartBoosterMiningForClickCoroutine(float seconds)
    {
        float counter = seconds;
        while (counter > 0)
        {
            AppLogger.getDefault().info("RewardItemEntry > StartBoosterMiningForClickCoroutine: " + counter);
            this.enableBoostMining = true;
            // MiningClickButton.cs의 OnClickBoosterMiningMessage에 메세지 보내기.
            RewardItem.RewardItemBus.OnResponseBoosterMining(true, counter, MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION);
            yield return new WaitForSeconds(MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_TIME);
            counter--;
        }
        this.enableBoostMining = false;
        RewardItem.RewardItemBus.OnResponseBoosterMining(false, counter, MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION);
    }
    /// <summary>
    /// 일꾼 효율 부스터 시작.
    /// </summary>
    /// <returns>The booster worker coroutine.</returns>
    /// <param name="seconds">Seconds.</param>
    public IEnumerator StartBoosterWorkerCoroutine(float seconds)
    {
        float counter = seconds;
        //  InventoryEntry에서 manPower 찾기.
        ManPowerEntry manPowerEntry = PlayerManager.Instance.ManPowerEntry;

        while (counter > 0)
        {
            AppLogger.getDefault().info("RewardItemEntry > StartBoosterWorkerCoroutine: " + counter);
            this.enableBoostWorker = true;
            // MiningClickButton.cs의 OnClickBoosterMiningMessage에 메세지 보내기.
            RewardItem.RewardItemBus.OnResponseBoosterWorker(true, counter, MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION);
            yield return new WaitForSeconds(MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_TIME);
            counter--;
        }
        this.enableBoostWorker = false;
        RewardItem.RewardItemBus.OnResponseBoosterWorker(false, counter, MiningVillage.ConstantRewardItem.REWARD_ITEM_BOOSTER_DURATION);
    }
    /// <summary>
    /// 보상 아이템 획득 및 생성.
    /// </summary>
    /// <returns><c>true</c>, if get reward item for ads was acquired, <c>false</c> otherwise.</returns>
    public bool enableAcquireRewardItem()
    {
        bool available = IronSource.Agent.isRewardedVideoAvailable();
        AppLogger.getDefault().error("PlayerEntry apiEnableAcquireRewardItem available " + available.ToString());
        return available;
    }
    /// <summary>
    /// Requests the get reward item.
    /// </summary>
    public void requestGetRewardItem()
    {
        bool available = IronSource.Agent.isRewardedVideoAvailable();
        AppLogger.getDefault().info("apiRequestGetRewardItem > available : " + available);
        // 사전 보상 아이템 획득 가능 유무 보내주기.
        Advertise.AdvertiseBus.OnAdvertiseRewardVideoAvailable(available);
        if (!available)
        {
            AppLogger.getDefault().error("requestGetRewardItem false available");
            Advertise.AdvertiseBus.OnAdvertiseRewardedVideo(ADVERTISE_REWARD_STATE.VIDEO_AD_NOT_AVAILABLE.ToString());
            return;
        }
        IronSource.Agent.showRewardedVideo();
    }
    /// <summary>
    /// Increages the player reward item after closed video.
    /// </summary>
    public void increagePlayerRewardItemAfterClosedVideo()
    {
        this.increageCount(MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_ADVER);
        // RewardPanel에서 OnReceivePlayerRewardItemChanged으로 "REWARD_ITEM"를 받음. Player의 Item Image의 count에 +1.
         Player.PlayerBus.OnResponsePlayerRewardItemChanged(
         PLAYER_REWARD_ITEM_ACQUIRE_TARGET.ADVER,
         SOURCE_CHANGE_STATE.INCREAGE,
         MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_ADVER);
    }
    /// <summary>
    /// Increages the player reward item after event.
    /// </summary>
    public void increagePlayerRewardItemAfterEvent()
    {
        this.increageCount(MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_EVENT);
        // RewardPanel에서 OnReceivePlayerRewardItemChanged으로 "REWARD_ITEM"를 받음. Player의 Item Image의 count에 +1.
        Player.PlayerBus.OnResponsePlayerRewardItemChanged(
        PLAYER_REWARD_ITEM_ACQUIRE_TARGET.ADVER,
        SOURCE_CHANGE_STATE.INCREAGE,
        MiningVillage.ConstantRewardItem.REWARD_ITEM_COUNT_AT_GET_EVENT);
    }
    /// <summary>
    /// RewardItem 증가.
    /// </summary>
    /// <returns>The count.</returns>
    /// <param name="inc">Inc.</param>
    public int increageCount(int inc)
    {
        int possibled = MathUtils.IncPossible(this.count, inc, MiningVillage.ConstantPlayerSource.REWARDITEM_MAX);
        this.count = MathUtils.RvsInt((this.count + possibled), 0, MiningVillage.ConstantPlayerSource.REWARDITEM_MAX);
        return possibled;
    }
    /// <summary>
    /// RewardItem 감소.
    /// </summary>
    /// <returns>The count.</returns>
    /// <param name="dec">Dec.</param>
    public int decreageCount(int dec)
    {
        int possibled = MathUtils.DecPossible(System.Math.Min(dec, this.count), MiningVillage.ConstantPlayerSource.REWARDITEM_MAX);
        this.count = MathUtils.RvsInt((this.count - possibled), 0, MiningVillage.ConstantPlayerSource.REWARDITEM_MAX);
        return possibled;
    }
    public string Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }
    public int Count
    {
        get
        {
            return count;
        }
        set
        {
            count = value;
        }
    }
    public bool EnableBoostMining
    {
        get
        {
            return enableBoostMining;
        }
        set
        {
            enableBoostMining = value;
        }
    }
    public bool EnableBoostWorker
    {
        get
        {
            return enableBoostWorker;
        }
        set
        {
            enableBoostWorker = value;
        }
    }
    /// <summary>
    /// 출력.
    /// </summary>
    /// <returns>The string.</returns>
    public override string ToString()
    {
        return " id : " + id + " , name : " + name + " , count : " + count +
                " , EnableBoostMining : " + this.EnableBoostMining +
                " , EnableBoostWorker : " + this.EnableBoostWorker;
    }

    /// <summary>
    /// 코루틴 유틸리티(mobile 장비를 가로에서 세로로 변경시 pause 처리.)
    /// </summary>
    public static class CoroutineUtilities
    {
        /// <summary>
        /// Invokes the WaitForSeconds method, but doesn't pause when paused via Time.timeScale.
        /// realtime단위.
        /// </summary>
        /// <param name="delay">Delay.</param>
        public static IEnumerator WaitForRealTime(float delay)
        {
            while (true)
            {
                float pauseEndTime = Time.realtimeSinceStartup + delay;
                while (Time.realtimeSinceStartup < pauseEndTime)
                {
                    yield return 0;
                }

                break;
            }
        }
    }
}
