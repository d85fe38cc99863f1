using BepInEx;
using HarmonyLib;

namespace EliteCreaturesPack;

[BepInPlugin("elitecreaturespack", "Elite Creatures Pack", "1.0.0")]
public class Plugin : BaseUnityPlugin
{
    private void Awake()
    {
        new Harmony("elitecreaturespack").PatchAll(typeof(Plugin).Assembly);
    }
}
