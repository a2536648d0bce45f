// Stand-in for the Unity engine: input, screen, application and JSON. The host feeds the input;
// a key press or a mouse button down or up counts for one frame.
using System.Collections.Generic;
using System.Text.Json;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<string> keysDown = new HashSet<string>();
        static bool mouseDown, mouseUp;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetKeyDown(string name) => keysDown.Contains(name);
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key.ToString().ToLowerInvariant());
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseUp;

        /// <summary>For the host: a key, by Unity's key name, goes down in the next frame.</summary>
        public static void PressKey(string name) => keysDown.Add(name);

        /// <summary>For the host: the left button goes down (or up) at a point, in pixels from the bottom left.</summary>
        public static void Mouse(bool down, float x, float y)
        {
            mousePosition = new Vector3(x, y, 0f);
            mouseDown = down;
            mouseUp = !down;
        }

        internal static void EndFrame()
        {
            keysDown.Clear();
            mouseDown = mouseUp = false;
        }
    }

    public static class Screen
    {
        public static int width { get; set; }
        public static int height { get; set; }
    }

    public static class Application
    {
        /// <summary>Set by the host: the folder the game saves to.</summary>
        public static string persistentDataPath { get; set; }

        public static void Quit() => Engine.quitRequested = true;
    }

    /// <summary>Handed on to System.Text.Json, public fields included; a key missing from the JSON leaves its field at the default.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);

        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }
}
