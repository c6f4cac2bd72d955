/*
 * Item count used for the boss bonus, set to 1.
 */
namespace MiningVillage
{
    class ConstantItem
    {
        public static int ITEM_COUNT_AT_BOSS_BONUS = 1;
    }
}
