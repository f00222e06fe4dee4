// The start: does the engine's part.
using System;
using System.Reflection;
using UnityEngine;

public static class Engine
{
    /// <summary>
    /// Each argument names a MainMenuButtons method, public or not, which is run with no arguments
    /// before the dialog's state is printed.
    /// </summary>
    public static void Main(string[] args)
    {
        var dialog = new GameObject("RateUsDialogue");
        var menu = new MainMenuButtons();
        foreach (var name in args)
        {
            // A name with no matching method makes GetMethod return null and Invoke throw; a
            // method that takes parameters makes Invoke throw.
            menu.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(menu, null);
            Console.WriteLine($"{name}: rate us dialog {(dialog.activeSelf ? "shown" : "hidden")}");
        }
    }
}
