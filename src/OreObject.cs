/*
 * Holds the index of one ore model, on top of ObjectAnimation.
 */
using UnityEngine;

public class OreObject : ObjectAnimation{
    private int mModelNum;

    public int ModelNum{ get => mModelNum; set => mModelNum = value; }
}
