// Stand-in for UnityEngine: only the members the mod calls, so it builds and runs outside the engine.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public bool TryGetComponent<T>(out T component) => (component = GetComponent<T>()) != null;
}

public class GameObject
{
    private readonly List<MonoBehaviour> components = new();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    // As in the engine, a new component gets its Awake at once.
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public static class Debug
{
    public static void LogError(object message) => Console.Error.WriteLine(message);
}
