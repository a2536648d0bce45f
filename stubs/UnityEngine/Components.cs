// Stand-in for the Unity engine: sound, animation, sprites, 2D colliders and the immediate-mode GUI.
// Nothing is played or drawn; each holds the state that a player would see or hear.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        /// <summary>The last trigger set, for the host to read.</summary>
        public string lastTrigger { get; private set; }
        public void SetTrigger(string name) => lastTrigger = name;
    }

    public class Sprite : Object { }

    public class Font : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1f, 1f);

        internal bool Overlaps(BoxCollider2D other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return System.Math.Abs(a.x - b.x) < (size.x + other.size.x) / 2 && System.Math.Abs(a.y - b.y) < (size.y + other.size.y) / 2;
        }
    }

    public class GUIStyle
    {
        public int fontSize;
        public Font font;
        public TextAnchor alignment;
    }

    public class GUISkin
    {
        readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string name)
        {
            if (!styles.TryGetValue(name, out GUIStyle style))
            {
                styles[name] = style = new GUIStyle();
            }
            return style;
        }
    }

    public static class GUI
    {
        public static GUISkin skin { get; } = new GUISkin();

        public static void Box(Rect position, string text, GUIStyle style) => Engine.boxes.Add((position, text));
    }
}
