// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class MonoBehaviour { }

public class GameObject
{
    static readonly List<GameObject> all = new();
    readonly string name;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; all.Add(this); }
    /// <summary>
    /// Finds inactive objects too, unlike Unity, where Find returns only active ones.
    /// </summary>
    public static GameObject Find(string name) => all.FindLast(o => o.name == name);
    public void SetActive(bool value) => activeSelf = value;
}

public static class PlayerPrefs
{
    public static void SetString(string key, string value) => Console.WriteLine($"SetString {key} {value}");
}

public static class Application
{
    public static void LoadLevel(string name) => Console.WriteLine($"LoadLevel {name}");
    public static void OpenURL(string url) => Console.WriteLine($"OpenURL {url}");
}
