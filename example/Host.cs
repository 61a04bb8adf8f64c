using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The host's part, as Unity and the phone would do it: builds LogoScene, runs the player loop and
/// carries out the player's actions.
/// </summary>
public static class Host
{
    /// <summary>Starts the game in LogoScene with the saved PlayerPrefs.</summary>
    public static void Start()
    {
        Engine.Reset();
        Engine.Register(typeof(Game).Assembly);
        Engine.Boot(Folder("example/Scenes"), "LogoScene");
        Engine.Run(0.1f);
    }

    static string Folder(string relative)
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                if (Directory.Exists(Path.Combine(dir.FullName, relative))) return Path.Combine(dir.FullName, relative);
        throw new DirectoryNotFoundException(relative);
    }

    /// <summary>One typed action: click PATH, tap PATH, wait SECONDS, show, send OBJECT METHOD [ARG].</summary>
    public static string Do(string line)
    {
        var parts = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        switch (parts[0])
        {
            case "click": Click(parts[1]); return "";
            case "tap": Tap(parts[1]); return "";
            case "wait": Engine.Run(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture)); return "";
            case "show": return Show();
            case "send":
                Engine.SendMessage(parts[1], parts[2], parts.Length > 3 ? parts[3] : "");
                Engine.Frame();
                return "";
            default: return "unknown action: " + line + Environment.NewLine;
        }
    }

    /// <summary>Taps the UI object at PATH: pointer down, up and click, as the EventSystem does.</summary>
    public static void Click(string path)
    {
        var go = Engine.FindPath(path);
        if (go == null || !go.activeInHierarchy)
        {
            Console.WriteLine("nothing to click at " + path);
            return;
        }
        EventSystem.Click(go);
        Engine.Frame();
    }

    /// <summary>Taps a world object: the finger goes down and up over it, then the full-screen
    /// button takes the tap.</summary>
    public static void Tap(string path)
    {
        var go = Engine.FindPath(path);
        if (go == null || !go.activeInHierarchy)
        {
            Console.WriteLine("nothing to tap at " + path);
            return;
        }
        Vector3 screen = Camera.main.WorldToScreenPoint(go.transform.position);
        Input.Press(screen);
        Engine.Run(2 * Engine.FrameTime);
        Input.Release(screen);
        Engine.Run(2 * Engine.FrameTime);
        EventSystem.Click(GameObject.Find("ScreenOnlick/button"));
        Engine.Frame();
    }

    /// <summary>The active UI under the canvas, each Text with its text and each Slider with its
    /// value.</summary>
    public static string Show()
    {
        var sb = new StringBuilder();
        var canvas = Engine.FindPath("Canvas");
        if (canvas != null) Print(canvas.transform, 0, sb);
        return sb.ToString();
    }

    static void Print(Transform t, int depth, StringBuilder sb)
    {
        if (!t.gameObject.activeInHierarchy) return;
        sb.Append(new string(' ', 2 * depth)).Append(t.name);
        var text = t.GetComponent<Text>();
        if (text != null) sb.Append(" \"").Append(text.text).Append('"');
        var slider = t.GetComponent<Slider>();
        if (slider != null) sb.Append(" [").Append(slider.value).Append('/').Append(slider.maxValue).Append(']');
        sb.AppendLine();
        foreach (Transform child in t) Print(child, depth + 1, sb);
    }
}
