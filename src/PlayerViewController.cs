/*
 * Caches PlayerManager.Instance in Start, then every frame reads the mine entry's pick amount into
 * a field. Update also builds a per-second total from the assistant and item values, doubled when
 * the boost flag is set, held in a local value. The item bus handler is attached in Awake and
 * detached in OnDestroy, and its body is empty.
 */
using MiningVillage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerViewController : MonoBehaviour
{
    PlayerManager playerManager;

    MineEntry mineEntry;

    List<ItemEntry> itemEntries = new List<ItemEntry>();

    private float increageValueOfPlayerForTouch = 0;
    private float increageValueOfAssistantForSecond = 0;
    private float increageValueOfItemForSecond = 0;

    private bool enableBoostDoubleForSecond = false;
    private bool enableBoostDoubleForTouch = false;

    [Header("플레이어-레벨")]
    public Text TextPlayerLevel;

    [Header("런")]
    public Text TextIncreageValueOfPlayerForTouch;
    public Text TextIncreageValueForSecond;
    public Text TextIncreageValueForRewardItem;
    public Text TextIncreageValueForTouchUsingRewardItem;
    public Text TextIncreageValueForSecondUsingRewardItem;
    public Text TextIncreageValueForItem;

    void Awake()
    {
        Item.ItemBus.onResponseForUpdateResultOfItem += OnResponseForUpdateResultOfItemCallback;
    }

    void OnDestroy()
    {
        Item.ItemBus.onResponseForUpdateResultOfItem -= OnResponseForUpdateResultOfItemCallback;
    }

    void Start()
    {
        playerManager = PlayerManager.Instance;
    }

    void Update()
    {
        // Example: assistant 4 plus item 1 gives 5, multiplied by REWARD_ITEM_DOUBLE_FOR_SECOND
        // when the boost flag is on.
        var totalIncreageValueForSecond = increageValueOfAssistantForSecond + increageValueOfItemForSecond;

        if (enableBoostDoubleForSecond)
            totalIncreageValueForSecond = totalIncreageValueForSecond * ConstantRewardItem.REWARD_ITEM_DOUBLE_FOR_SECOND;

        displayPlayerInfo();
    }

    void displayPlayerInfo()
    {
        // playerManager is set in Start, which Unity runs before the first Update, so it is
        // assigned here; the mine entry must exist or the next line throws.
        mineEntry = playerManager.findMineEntry();
        increageValueOfPlayerForTouch = mineEntry.PickAmount;
    }

    void OnResponseForUpdateResultOfItemCallback(ItemEntry itemEntry)
    {

    }
}
