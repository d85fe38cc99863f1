// Stand-in for the game's own classes: only the members the mod calls.
using UnityEngine;

public class Character : MonoBehaviour
{
    public string Name = "";

    public virtual string GetHoverText() => Name;

    public virtual string GetHoverName() => Name;
}

public class Player : Character
{
    private void Awake() { }
}

public class EnemyHud
{
    private bool TestShow(Character c) => c != null;
}
