/*
 * Backs the dragon gate building with a list of assistants. The constructor loads that list from
 * AsistantListGenerator's cache and refreshes it; every api method then hands its call straight to
 * the list. type and name hold the dragon gate build type and a language key, and no method in
 * this class reads them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using MiningVillage;
using Assistant;

public class DragonGateEntry
{
    // List AssistantEntry
    private ListAssistantEntry listAssistantEntry;

    // Type
    private string type = BUILD_TYPE.BUILD_DRAGON_GATE.ToString();

    // Name
    private string name = LanguageBase.KEY_LANGUAGE_BUILD_UNIT;

    // -------------------------------------------------------------------------------
    // Functions
    // -------------------------------------------------------------------------------
    public DragonGateEntry()
    {
        generateAssistantCache();
    }

    // -------------------------------------------------------------------
    private void generateAssistantCache()
    {
        // The list has to be loaded here before any api call, since every api method uses
        // listAssistantEntry with no null check.
        this.listAssistantEntry = AsistantListGenerator.loadListAssistantEntriesAndCaching();
        this.listAssistantEntry.updateListAssistantCache();
    }

    // -------------------------------------------------------------------
    public List<AssistantEntry> apiGetDisplayAssistantEntries()
    {
        return this.listAssistantEntry.DisplayAssistantEntries;
    }

    // -------------------------------------------------------------------
    public AssistantEntry apiGetCurrentAssistantEntry() {
        return this.listAssistantEntry.getCurrentAssistantEntry();
    }

    // -------------------------------------------------------------------
    public AssistantEntry apiGetNextAssistantEntry() {
        return this.listAssistantEntry.getNextAssistantEntry();
    }
    // -------------------------------------------------------------------
    public bool apiUpgradeAssistantTargetId(int id) {
        // The bool result, and what counts as a successful upgrade, come from the list's
        // upgradeAssistantTargetId.
        return this.listAssistantEntry.upgradeAssistantTargetId(id);
    }

    // -------------------------------------------------------------------
    public AssistantEntry apiGetAssistantEntryByLevel(int level) {
        return this.listAssistantEntry.findAssistantByLevel(level);
    }
}
