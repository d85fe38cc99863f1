using UnityEngine;

namespace EliteCreaturesPack.Core;

public static class SafeCall
{
    /// <summary>Runs the action; a fault is logged with the label, never thrown on.</summary>
    public static void Run(string label, Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Debug.LogError($"[EliteCreaturesPack] {label} failed: {e}");
        }
    }
}
