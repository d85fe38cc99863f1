using HarmonyLib;

namespace EliteCreaturesPack.RimeGiant;

[HarmonyPatch(typeof(EnemyHud), "TestShow")]
public static class RimeGiantHudPatch
{
    // Stop a dormant rime giant getting the world-space combat HUD, which would
    // read as if it were awake.
    private static void Postfix(Character c, ref bool __result)
    {
        // Only a true result is ever changed, so a character that would not show a HUD stays
        // hidden and one without the component keeps the original decision.
        if (__result && c != null && c.TryGetComponent(out RimeSlumber slumber) && slumber.Asleep)
        {
            __result = false;
        }
    }
}
