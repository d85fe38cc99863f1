using EliteCreaturesPack.Core;
using HarmonyLib;
using UnityEngine;

namespace EliteCreaturesPack.Crossbow;

[HarmonyPatch(typeof(Player), "Awake")]
public static class XbowHolder
{
    private static void Postfix(Player __instance)
    {
        // The rig is added alongside the holder; a fault in either mustn't stall the client.
        SafeCall.Run("Player.Awake bone crossbow", delegate
        {
            // The rig is added only with a new holder, so a player never gets a rig without a
            // holder or a second rig.
            if (__instance.GetComponent<XbowHold>() == null)
            {
                __instance.gameObject.AddComponent<XbowHold>();
                __instance.gameObject.AddComponent<XbowPlayerRig>();
            }
        });
    }
}
