namespace EliteCreaturesPack.Mimic;

public static class Dormancy
{
    /// <summary>True while the character carries a mimic disguise that is dormant.</summary>
    public static bool Holds(Character character)
    {
        // Null or a character without a disguise reports false, so callers need no null check of
        // their own.
        return character != null
            && character.TryGetComponent(out MimicDisguise disguise)
            && disguise.IsDormant;
    }
}
