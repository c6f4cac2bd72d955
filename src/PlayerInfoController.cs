/*
 * Every frame, reads the player's reward item count, the jewelry count and the mine's pick amount
 * from PlayerManager and writes them into UI Text fields. Update first builds a per-second total
 * from the assistant and item values, doubled when the second boost flag is set, into a local
 * value, then calls displayPlayerInfo. That method re-fetches the player and mine entries on each
 * call rather than caching them. The item bus handler is attached in Awake, detached in OnDestroy,
 * and returns without acting.
 */
using MiningVillage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfoController : MonoBehaviour
{
    PlayerEntry playerEntry;

    MineEntry mineEntry;

    RewardItemEntry rewardItemEntry;
    JewelryEntry jewelryEntry;
    List<ItemEntry> itemEntries;

    /// <summary>
    /// Per-touch value shown in the touch text, refreshed each frame from the mine's pick amount.
    /// </summary>
    private float increageValueOfPlayerForTouch = 0;
    private float totalIncreageValueOfAssistant = 0;
    private float increageValueOfItemForSecond = 0;

    private bool enableBoostDoubleForSecond = false;
    private bool enableBoostDoubleForTouch = false;


    [Header("런급")]
    public Text TextIncreageValueOfPlayerForTouch;

    [Header("어시스턴트급")]
    public Text TextIncreageValueForAssistant;

    [Header("아이템급")]
    public Text TextItemEffectForHats;
    public Text TextItemEffectForGlasses;
    public Text TextItemEffectForBoots;

    [Header("재화")]
    public Text TextRewardItemCount;
    public Text TextRubyCount;
    public Text TextSapphireCount;
    public Text TextDiamondCount;

    void Awake()
    {
        Item.ItemBus.onResponseForUpdateResultOfItem += OnResponseForUpdateResultOfItemCallback;
    }

    void OnDestroy()
    {
        Item.ItemBus.onResponseForUpdateResultOfItem -= OnResponseForUpdateResultOfItemCallback;
    }

    void Update()
    {
        // Example: assistant 3 plus item 2 gives 5, which is multiplied by
        // REWARD_ITEM_DOUBLE_FOR_SECOND only while the boost flag is on.
        var totalIncreageValueForSecond = totalIncreageValueOfAssistant + increageValueOfItemForSecond;

        if (enableBoostDoubleForSecond)
        {
            totalIncreageValueForSecond = totalIncreageValueForSecond * ConstantRewardItem.REWARD_ITEM_DOUBLE_FOR_SECOND;
        }
           
        displayPlayerInfo();
    }

    void displayPlayerInfo()
    {
        // The result is used without a null check, so PlayerManager must already hold a player
        // entry with reward item and jewelry entries before the first frame.
        playerEntry = PlayerManager.Instance.findPlayerEntry();

        rewardItemEntry = playerEntry.RewardItemEntry;
        var rewardItemCount = rewardItemEntry.count;

        jewelryEntry = playerEntry.JewelryEntry;

        var diamondCount = jewelryEntry.Count;


        mineEntry = PlayerManager.Instance.findMineEntry();
        increageValueOfPlayerForTouch = mineEntry.PickAmount;

        // define text string
        TextRewardItemCount.text = rewardItemCount + string.Empty;
        TextDiamondCount.text = diamondCount + string.Empty;

        // Adding string.Empty turns each number into text with default formatting.
        TextIncreageValueOfPlayerForTouch.text = increageValueOfPlayerForTouch + string.Empty;
        TextIncreageValueForAssistant.text = totalIncreageValueOfAssistant + string.Empty;
    }

    void OnResponseForUpdateResultOfItemCallback(ItemEntry itemEntry)
    {
        if (itemEntry == null) return;
    }
}
