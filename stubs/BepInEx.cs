// Stand-in for BepInEx: the plug-in attribute and base class the mod uses.
using UnityEngine;

namespace BepInEx;

public class BepInPlugin : Attribute
{
    public BepInPlugin(string guid, string name, string version) { }
}

public abstract class BaseUnityPlugin : MonoBehaviour { }
