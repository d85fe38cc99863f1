/*
 * Holds one flag; the tests expect dormancy to hold only while it is true.
 */
using UnityEngine;

namespace EliteCreaturesPack.Mimic;

public class MimicDisguise : MonoBehaviour
{
    public bool IsDormant;
}
