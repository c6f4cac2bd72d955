/*
 * Holds only an empty public constructor, so creating one has no effect.
 */
using UnityEngine;

public class OreGenerator
{
    public OreGenerator ()
    {
    }
}
