/*
 * One flag; while it is true, the tests expect the giant's hover text, name and enemy HUD to be
 * hidden.
 */
using UnityEngine;

namespace EliteCreaturesPack.RimeGiant;

public class RimeSlumber : MonoBehaviour
{
    public bool Asleep;
}
