/*
 * After Player.Awake runs, a Harmony postfix attaches a GreataxeHold component to the player
 * object through SafeCall.Run.
 */
using EliteCreaturesPack.Core;
using HarmonyLib;
using UnityEngine;

namespace EliteCreaturesPack.Headsman;

[HarmonyPatch(typeof(Player), "Awake")]
public static class GreataxeHolder
{
    /// <summary>
    /// An existing GreataxeHold is kept, not duplicated.
    /// </summary>
    private static void Postfix(Player __instance)
    {
        // A fault here mustn't stall the client.
        SafeCall.Run("Player.Awake greataxe", delegate { if (__instance.GetComponent<GreataxeHold>() == null) __instance.gameObject.AddComponent<GreataxeHold>(); });
    }
}
