/*
 * Runs xUnit checks of the mod in an ordinary process. The static constructor loads the plug-in
 * once, so its patches are in place before any test spawns a character. Each test builds
 * characters through Spawn and checks one behaviour: the player's holder components, the giant's
 * hover text and name, the enemy HUD, dormancy, and fault logging.
 */
using EliteCreaturesPack;
using EliteCreaturesPack.Arsenal;
using EliteCreaturesPack.Core;
using EliteCreaturesPack.Crossbow;
using EliteCreaturesPack.Headsman;
using EliteCreaturesPack.Mimic;
using EliteCreaturesPack.RimeGiant;
using HarmonyLib;
using UnityEngine;
using Xunit;

public class ModTests
{
    // BepInEx loads the plug-in once a run.
    static ModTests() => new GameObject().AddComponent<Plugin>();

    private static Character Spawn(string name)
    {
        Character character = new GameObject().AddComponent<Character>();
        character.Name = name;
        return character;
    }

    /// <summary>
    /// EnemyHud.TestShow is private, so it is found by name with AccessTools, invoked by
    /// reflection, and its boxed result is unboxed to bool.
    /// </summary>
    private static bool TestShow(Character c) => (bool)AccessTools.Method(typeof(EnemyHud), "TestShow").Invoke(new EnemyHud(), [c]);

    [Fact]
    public void NewPlayerGetsEachHolderAndTheRig()
    {
        Player player = new GameObject().AddComponent<Player>();
        Assert.NotNull(player.GetComponent<ArsenalAtgeirHold>());
        Assert.NotNull(player.GetComponent<XbowHold>());
        Assert.NotNull(player.GetComponent<XbowPlayerRig>());
        Assert.NotNull(player.GetComponent<GreataxeHold>());
    }

    [Fact]
    public void SleepingGiantHidesHoverTextAndName()
    {
        Character giant = Spawn("Rime giant");
        RimeSlumber slumber = giant.gameObject.AddComponent<RimeSlumber>();
        slumber.Asleep = true;
        Assert.Equal("", giant.GetHoverText());
        Assert.Equal("", giant.GetHoverName());
        slumber.Asleep = false;
        Assert.Equal("Rime giant", giant.GetHoverText());
        // A character with no RimeSlumber keeps its own text, which ties the blanking to that
        // component alone.
        Assert.Equal("Troll", Spawn("Troll").GetHoverText());
    }

    [Fact]
    public void SleepingGiantGetsNoEnemyHud()
    {
        Character giant = Spawn("Rime giant");
        RimeSlumber slumber = giant.gameObject.AddComponent<RimeSlumber>();
        slumber.Asleep = true;
        Assert.False(TestShow(giant));
        slumber.Asleep = false;
        Assert.True(TestShow(giant));
        // A null character never gets a HUD, whatever the slumber state.
        Assert.False(TestShow(null));
    }

    [Fact]
    public void DormancyHoldsOnlyForDormantDisguise()
    {
        Character mimic = Spawn("Mimic");
        // Dormancy fails without a MimicDisguise, fails while the disguise is not dormant, and
        // fails for null.
        Assert.False(Dormancy.Holds(mimic));
        MimicDisguise disguise = mimic.gameObject.AddComponent<MimicDisguise>();
        Assert.False(Dormancy.Holds(mimic));
        disguise.IsDormant = true;
        Assert.True(Dormancy.Holds(mimic));
        Assert.False(Dormancy.Holds(null));
    }

    [Fact]
    public void SafeCallLogsFaultInsteadOfThrowing()
    {
        StringWriter log = new();
        // Standard error is swapped for a writer so the logged label can be read back; the
        // assertion is only reached if Run swallows the exception.
        Console.SetError(log);
        SafeCall.Run("fault test", () => throw new InvalidOperationException());
        Assert.Contains("fault test", log.ToString());
    }
}
