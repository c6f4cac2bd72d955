/*
 * Relays village-wide settings: a sound volume adjusted by type.
 * Every raiser checks for subscribers first, so raising with none does nothing.
 */
namespace MiningVillage
{
    public static class MiningVillageBus
    {
        public static event OnAdjustSoundDelegate onAdjustSound;
        public static void OnAdjustSound(string type, float value)
        {
            if (onAdjustSound != null)
            {
                onAdjustSound(type, value);
            }
        }
    }
}
