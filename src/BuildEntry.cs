using UnityEngine;

using MiningVillage;
using Assistant;
using Builds;

public class BuildEntry
{
    public BuildEntry()
    {

    }
}
