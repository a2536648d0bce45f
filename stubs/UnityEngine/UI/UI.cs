// Stand-in for the Unity engine: the UI text and button components, and the button's click event.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) => listeners.Add(call);
        public void Invoke() => listeners.ForEach(call => call());
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    /// <summary>A struct, so Button.colors hands back a copy.</summary>
    public struct ColorBlock
    {
        public Color normalColor { get; set; }
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent { }

        public bool interactable { get; set; } = true;
        public ColorBlock colors { get; set; } = new ColorBlock { normalColor = new Color(1f, 1f, 1f, 1f) };
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }
}
