/*
 * Empty marker component; the tests expect every new player to carry one.
 */
using UnityEngine;

namespace EliteCreaturesPack.Crossbow;

public class XbowPlayerRig : MonoBehaviour { }
