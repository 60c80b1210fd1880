// Plain stand-in for Unity.

namespace UnityEngine;

/// <summary>
/// Destroy only sets a flag, and GetFloat throws on a missing key, unlike Unity, which returns 0.
/// </summary>
public class Object
{
    public bool destroyed;

    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new();
}

public class AudioSource
{
    public float volume;
    public bool isPlaying;

    public void Play() => isPlaying = true;
}

public static class PlayerPrefs
{
    internal static Dictionary<string, float> store = new();

    public static bool HasKey(string key) => store.ContainsKey(key);
    public static float GetFloat(string key) => store[key];
    public static void SetFloat(string key, float value) => store[key] = value;
    public static void Save() { }
}
