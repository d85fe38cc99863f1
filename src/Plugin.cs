/*
 * On load, applies every Harmony patch declared in this assembly, under the plug-in's id as the
 * Harmony id.
 */
using BepInEx;
using HarmonyLib;

namespace EliteCreaturesPack;

[BepInPlugin(Guid, "Elite Creatures Pack", "1.0.0")]
public class Plugin : BaseUnityPlugin
{
    private const string Guid = "elitecreaturespack";

    private void Awake()
    {
        new Harmony(Guid).PatchAll(typeof(Plugin).Assembly);
    }
}
