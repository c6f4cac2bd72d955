/*
 * Carries one result record: whether an item is included, the resource amount acquired, and the
 * material if there is one, with plain getters and setters.
 */
using MiningVillage;

public class PresentEntry
{
    bool hasItem;
    float acquiredResourceCount;
    MaterialEntry materialEntry;

    public PresentEntry(
        bool hasItem,
        float acquiredResourceCount,
        MaterialEntry materialEntry
        )
    {
        this.hasItem = hasItem;
        this.acquiredResourceCount = acquiredResourceCount;
        this.materialEntry = materialEntry;
    }

    public bool HasItem { get => hasItem; set => hasItem = value; }
    public float AcquiredResourceCount { get => acquiredResourceCount; set => acquiredResourceCount = value; }
    public MaterialEntry MaterialEntry { get => materialEntry; set => materialEntry = value; }

    public override string ToString()
    {
        // A null MaterialEntry prints as an empty string instead of being dereferenced.
        string materialInfo = (this.MaterialEntry != null) ? materialEntry.ToString() : string.Empty;
        return " hasItem : " + hasItem + " , acquiredResourceCount : " + acquiredResourceCount + " , materialInfo : " + materialInfo;
    }
}
