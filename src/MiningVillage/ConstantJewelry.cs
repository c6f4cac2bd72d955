/*
 * Jewelry gain counts, ten times larger in dev mode (10 against 1), plus a fixed dev-test count of
 * 1000 and a diamond seed rate of 0.8 for rewards.
 */
namespace MiningVillage
{
    class ConstantJewelry
    {
        public static int INCREAGE_COUNT_AT_MINE_LEVELUP = ConstantDev.DEV_UPGRADE_MODE ? 10 : 1;
        public static int INCREAGE_COUNT_AT_RANDOM_BONUS = ConstantDev.DEV_UPGRADE_MODE ? 10 : 1;
        public static int INCREAGE_COUNT_AT_DEV_TEST = 1000;

        public static float GENERATE_SEED_RATE_OF_DIAMOND_FOR_REWARD = 0.8f;
    }
}
