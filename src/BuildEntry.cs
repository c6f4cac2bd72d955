/*
 * Declares BuildEntry, which has no state and only an empty constructor.
 */
using UnityEngine;

using MiningVillage;
using Assistant;

public class BuildEntry
{
    public BuildEntry()
    {

    }
}
