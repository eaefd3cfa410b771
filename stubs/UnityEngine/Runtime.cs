// Engine stand-in (not the Unity engine): time, input, screen, GUI, application, saved values and logs
// as the scripts in src/ use them. What they print and show is kept by Host for the host to read.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1;
    }

    public enum KeyCode
    {
        Escape,
        Menu,
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public Touch(Vector2 position, TouchPhase phase)
        {
            this.position = position;
            this.phase = phase;
        }

        /// <summary>Pixels from the bottom left of the screen.</summary>
        public Vector2 position { get; }

        public TouchPhase phase { get; }
    }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Host.KeysHeld.Contains(key);

        /// <summary>True in the frame in which the key went down.</summary>
        public static bool GetKeyDown(KeyCode key) => Host.KeysHeld.Contains(key) && !Host.keysBefore.Contains(key);

        public static bool GetMouseButtonDown(int button) => button == 0 && Host.mouseDown;

        /// <summary>Pixels from the bottom left of the screen.</summary>
        public static Vector3 mousePosition => Host.mousePosition;

        public static Touch[] touches => Host.Touches.ToArray();
    }

    public static class Screen
    {
        public static int width { get; set; } = 480;

        public static int height { get; set; } = 800;
    }

    public class GUIStyle
    {
        public static implicit operator GUIStyle(string styleName) => new GUIStyle();
    }

    public class GUISkin : Object
    {
    }

    public static class GUI
    {
        public static GUISkin skin { get; set; }

        /// <summary>True for the first button drawn under the press in the frame's GUI pass, which uses the press.</summary>
        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            bool pressed = Host.guiPress && position.Contains(new Vector2(Host.mousePosition.x, Screen.height - Host.mousePosition.y));
            Host.guiPress &= !pressed;
            return pressed;
        }

        public static bool Button(Rect position, string text) => Button(position, null, null);

        public static void Label(Rect position, string text) => Host.Labels.Add(text);
    }

    public static class Gizmos
    {
        public static void DrawIcon(Vector3 center, string name) => Host.Icons.Add((center, name));
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android,
    }

    public static class Application
    {
        /// <summary>The host's to set; the game ships for Android.</summary>
        public static RuntimePlatform platform { get; set; }

        public static int loadedLevel { get; set; }

        /// <summary>Scenes are not written: the level asked for is recorded in Host.LevelAsked.</summary>
        public static void LoadLevel(string name)
        {
            Host.LevelAsked = name;
            Host.Print("LoadLevel " + name);
        }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            LoadLevel(index.ToString());
        }

        public static void OpenURL(string url) => Host.Print("OpenURL " + url);

        public static void Quit()
        {
            Host.Quitted = true;
            Host.Print("Quit");
        }
    }

    /// <summary>Saved values, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Print(message?.ToString());

        public static void LogError(object message) => Host.Print("Error: " + message);
    }
}
