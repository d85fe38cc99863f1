using HarmonyLib;

namespace EliteCreaturesPack.RimeGiant;

[HarmonyPatch(typeof(Character))]
public static class RimeGiantHoverPatch
{
    // A dormant giant shows no hover text or hover name.
    // Priority.Last so the text blanked is the one left after other postfixes.
    [HarmonyPatch(nameof(Character.GetHoverText))]
    [HarmonyPostfix]
    [HarmonyPriority(Priority.Last)]
    private static void HoverText(Character __instance, ref string __result)
    {
        Blank(__instance, ref __result);
    }

    /// <summary>
    /// Hover name is blanked too, so both hover paths stay hidden while the giant is dormant.
    /// </summary>
    [HarmonyPatch(nameof(Character.GetHoverName))]
    [HarmonyPostfix]
    [HarmonyPriority(Priority.Last)]
    private static void HoverName(Character __instance, ref string __result)
    {
        Blank(__instance, ref __result);
    }

    private static void Blank(Character character, ref string text)
    {
        // Any character lacking the slumber component, or awake, keeps the text other patches
        // produced; only a sleeping giant gets an empty string.
        if (character.TryGetComponent(out RimeSlumber slumber) && slumber.Asleep)
        {
            text = "";
        }
    }
}
