/*
 * Declares an empty MonoBehaviour with no fields or behaviour.
 */
using UnityEngine;
using MiningVillage;
using Battle;
using UIHome;

public class BattleObjects : MonoBehaviour
{
}
