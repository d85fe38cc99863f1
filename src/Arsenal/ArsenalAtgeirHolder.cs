/*
 * After Player.Awake runs, a Harmony postfix attaches an ArsenalAtgeirHold component to the player
 * object through SafeCall.Run.
 */
using EliteCreaturesPack.Core;
using HarmonyLib;
using UnityEngine;

namespace EliteCreaturesPack.Arsenal;

[HarmonyPatch(typeof(Player), "Awake")]
public static class ArsenalAtgeirHolder
{
    /// <summary>
    /// The GetComponent check prevents duplicates.
    /// </summary>
    private static void Postfix(Player __instance)
    {
        // A fault here mustn't stall the client.
        SafeCall.Run("Player.Awake bone atgeir", delegate { if (__instance.GetComponent<ArsenalAtgeirHold>() == null) __instance.gameObject.AddComponent<ArsenalAtgeirHold>(); });
    }
}
