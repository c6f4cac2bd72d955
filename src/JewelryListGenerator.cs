/*
 * Creates diamond jewelry entries, either always or by chance. Each entry has id 0, an empty
 * profile, a fourth value of 0 and the name text from LanguageManager's default for the diamond
 * key.
 */
using UnityEngine;
using MiningVillage;

public class JewelryListGenerator
{
    public static JewelryEntry generateJewelryEntry ()
    {
        int active = 0;
        JewelryEntry jewelryEntry = new JewelryEntry (0, LanguageManager.getDefault ().GetTextForCommon (LanguageBase.KEY_LANGUAGE_JEWELRY_DIAMOND), string.Empty, active);
        return jewelryEntry;
    }

    public static JewelryEntry generateListJewelryEntriesForReward ()
    {
        // An entry comes back only when UnityEngine.Random.value is at or above
        // GENERATE_SEED_RATE_OF_DIAMOND_FOR_REWARD; below that the method returns null, which
        // callers must handle.
        bool b_isOnTheRoute = UnityEngine.Random.value >= ConstantJewelry.GENERATE_SEED_RATE_OF_DIAMOND_FOR_REWARD ? false : true;
        if (!b_isOnTheRoute) {
            JewelryEntry jewelryEntry = new JewelryEntry (0, LanguageManager.getDefault ().GetTextForCommon (LanguageBase.KEY_LANGUAGE_JEWELRY_DIAMOND), string.Empty, 0);
            return jewelryEntry;
        }

        return null;
    }

    /// <summary>
    /// With the default rate of 0.80, a draw of 0.85 returns an entry and 0.5 returns null, so
    /// roughly one call in five yields a diamond.
    /// </summary>
    public static JewelryEntry generateJewelryForRandom (float rate = 0.80f)
    {
        bool b_isOnTheRoute = UnityEngine.Random.value >= rate ? false : true;
        if (!b_isOnTheRoute) {
            JewelryEntry jewelryEntry = new JewelryEntry (0, LanguageManager.getDefault ().GetTextForCommon (LanguageBase.KEY_LANGUAGE_JEWELRY_DIAMOND), string.Empty, 0);
            return jewelryEntry;
        }

        return null;
    }

    public static JewelryEntry generateListJewelryEntriesForRewardInDev ()
    {
        JewelryEntry jewelryEntry = new JewelryEntry (0, LanguageManager.getDefault ().GetTextForCommon (LanguageBase.KEY_LANGUAGE_JEWELRY_DIAMOND), string.Empty, 0);
        return jewelryEntry;
    }
}
