/*
 * Loads the plug-in, spawns a player and prints the four holder components it carries. It then
 * prints a rime giant's hover text, hover name and enemy HUD result once asleep and once awake,
 * and the mod's dormancy check for a character whose disguise is dormant.
 */
#:project src/EliteCreaturesPack.csproj
#:property PublishAot=false
// The host's part: BepInEx loads the mod, the game spawns characters.
using EliteCreaturesPack;
using EliteCreaturesPack.Arsenal;
using EliteCreaturesPack.Crossbow;
using EliteCreaturesPack.Headsman;
using EliteCreaturesPack.Mimic;
using EliteCreaturesPack.RimeGiant;
using HarmonyLib;
using UnityEngine;

// The plug-in comes first, because its Awake applies the Harmony patches before any character is
// spawned.
new GameObject().AddComponent<Plugin>();
Player player = new GameObject().AddComponent<Player>();
Console.WriteLine($"Added to the player: {player.GetComponent<ArsenalAtgeirHold>()}, {player.GetComponent<XbowHold>()}, {player.GetComponent<XbowPlayerRig>()}, {player.GetComponent<GreataxeHold>()}");
Character giant = new GameObject().AddComponent<Character>();
giant.Name = "Rime giant";
RimeSlumber slumber = giant.gameObject.AddComponent<RimeSlumber>();
foreach (bool asleep in new[] { true, false })
{
    slumber.Asleep = asleep;
    // EnemyHud.TestShow is private, so it is looked up by name with AccessTools and invoked by
    // reflection.
    Console.WriteLine($"Giant asleep {asleep}: hover text '{giant.GetHoverText()}', hover name '{giant.GetHoverName()}', HUD {AccessTools.Method(typeof(EnemyHud), "TestShow").Invoke(new EnemyHud(), [giant])}");
}
Character mimic = new GameObject().AddComponent<Character>();
mimic.gameObject.AddComponent<MimicDisguise>().IsDormant = true;
Console.WriteLine($"Mimic dormant: {Dormancy.Holds(mimic)}");
