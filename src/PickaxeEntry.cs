/// <summary>
/// Loads the assistant list through AsistantListGenerator at construction and refreshes its cache
/// once. It then forwards upgrade-by-id and lookup-by-level calls to that list, so both depend on
/// the load having returned a list.
/// </summary>
public class PickaxeEntry
{
    ListAssistantEntry listAssistantEntry;

    public PickaxeEntry()
    {
        generateAssistantCache();
    }

    void generateAssistantCache()
    {
        listAssistantEntry = AsistantListGenerator.loadListAssistantEntriesAndCaching();
        listAssistantEntry.updateListAssistantCache();
    }

    /* ================================= */
    /* ===  [ assistant for cache ] ==== */
    /* ================================= */
    public bool apiUpgradeAssistantTargetId(int id) { return listAssistantEntry.upgradeAssistantTargetId(id); }
    public AssistantEntry apiGetAssistantEntryByLevel(int level) { return listAssistantEntry.findAssistantByLevel(level); }
}
