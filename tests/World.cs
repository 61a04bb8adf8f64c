using System;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh world for each test: no objects, no saved prefs, and the game's singletons and static
/// tables forgotten, as in a new process.
/// </summary>
public static class World
{
    public static void Reset()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", null);
        Engine.Reset();
        Forget(typeof(GameManager), "_Instance");
        Forget(typeof(UIManager), "instance");
        Forget(typeof(AudioManager), "_Instance");
        Forget(typeof(UnityCallJavaMgr), "Instance");
        Forget(typeof(SDKManager), "Instance");
        decorationTable.DicDecorationTable.Clear();
        AndroidApp.Reset();
    }

    static void Forget(Type type, string field)
    {
        type.GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, null);
    }

    /// <summary>A player's start, from LogoScene to the main screen; with PREFS the PlayerPrefs are
    /// kept in that file, as a new process would find them.</summary>
    public static void Boot(string prefs = null)
    {
        Reset();
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        Host.Start();
        Host.Click("Canvas/SceneLoad/Loginbtn");
        Engine.Run(3);
    }
}
