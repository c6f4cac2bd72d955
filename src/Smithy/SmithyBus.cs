/*
 * Relays one argument-free signal telling smithy listeners to refresh their displayed content;
 * because of the null check, raising it with no subscribers does nothing.
 */
namespace Smithy
{
    public static class SmithyBus
    {
        //-------------------------COMPLETION FOR CONTENT-------------------------
        public static event RefreshDisplayContentDelegate refreshDisplayContent;
        public static void RefreshDisplayContent()
        {
            if (refreshDisplayContent != null)
            {
                refreshDisplayContent();
            }
        }
    }
}
