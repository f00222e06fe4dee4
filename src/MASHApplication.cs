/*
 * Holds a static display counter and hands scene loads straight to Unity.
 */
using UnityEngine;

public static class MASHApplication
{
    public static int MainMenuDisplayCount;

    public static void LoadLevel(string levelName)
    {
        Application.LoadLevel(levelName);
    }
}
