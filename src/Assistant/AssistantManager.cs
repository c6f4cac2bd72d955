/*
 * Declares the pickaxe assistant identifiers and the callback signatures that report assistant
 * income, the unlocking of the next assistant and update results.
 */
using Assistant;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Thirty values in five quality tiers of six materials each, with the material order repeating in
/// every tier, so value = tier × 6 + material index. For example, ENHANCED (tier 3) GOLD (index 3)
/// gives 3 × 6 + 3 = 21.
/// </summary>
internal enum ASSISTANT_TYPE
{
    SHABBY_STONE_PICKAXE = 0,
    SHABBY_IRON_PICKAXE = 1,
    SHABBY_SILVER_PICKAXE = 2,
    SHABBY_GOLD_PICKAXE = 3,
    SHABBY_ADAMANTIUM_PICKAXE = 4,
    SHABBY_DIAMOND_PICKAXE = 5,

    COMMON_STONE_PICKAXE = 6,
    COMMON_IRON_PICKAXE = 7,
    COMMON_SILVER_PICKAXE = 8,
    COMMON_GOLD_PICKAXE = 9,
    COMMON_ADAMANTIUM_PICKAXE = 10,
    COMMON_DIAMOND_PICKAXE = 11,

    IMPROVED_STONE_PICKAXE = 12,
    IMPROVED_IRON_PICKAXE = 13,
    IMPROVED_SILVER_PICKAXE = 14,
    IMPROVED_GOLD_PICKAXE = 15,
    IMPROVED_ADAMANTIUM_PICKAXE = 16,
    IMPROVED_DIAMOND_PICKAXE = 17,

    ENHANCED_STONE_PICKAXE = 18,
    ENHANCED_IRON_PICKAXE = 19,
    ENHANCED_SILVER_PICKAXE = 20,
    ENHANCED_GOLD_PICKAXE = 21,
    ENHANCED_ADAMANTIUM_PICKAXE = 22,
    ENHANCED_DIAMOND_PICKAXE = 23,

    CUTTING_EDGE_STONE_PICKAXE = 24,
    CUTTING_EDGE_IRON_PICKAXE = 25,
    CUTTING_EDGE_SILVER_PICKAXE = 26,
    CUTTING_EDGE_GOLD_PICKAXE = 27,
    CUTTING_EDGE_ADAMANTIUM_PICKAXE = 28,
    CUTTING_EDGE_DIAMOND_PICKAXE = 29,

    /// <summary>
    /// TOTAL_COUNT equals the number of real entries, so it works as a loop bound or array size.
    /// </summary>
    TOTAL_COUNT = 30
}

namespace Assistant
{
    public delegate void IncreageSourceOfAssistants(AssistantEntry assistantEntry);
    public delegate void IncreageSourceOfAssistantsForSecond(float value);
    public delegate void OnResponseForNexAssistantEnabled(AssistantEntry nextAssistantEntry);
    public delegate void OnResponseForUpdateResultOfAssistant(bool success, List<AssistantEntry> assistantEntries);
}
