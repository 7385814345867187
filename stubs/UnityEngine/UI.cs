// Stand-in for Unity's UI components (UnityEngine.UI: Text, Image, Button, InputField) and
// UnityEngine.Events.UnityEvent: values kept as set; a Button's onClick runs its listeners.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction a) => listeners.Add(a);
        public void RemoveListener(UnityAction a) => listeners.Remove(a);
        public void Invoke() { foreach (var a in listeners.ToArray()) a(); }
        // No script adds a listener: the ones there are the calls the host's builders wire, as the
        // editor's persistent calls were.
        public int GetPersistentEventCount() => listeners.Count;
        public string GetPersistentMethodName(int index) => listeners[index].Method.Name;
    }
}

namespace UnityEngine
{
    public static class TouchScreenKeyboard
    {
        public static bool hideInput { get; set; }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public Material material { get; set; }
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) =>
            color = new Color(color.r, color.g, color.b, alpha);
        public void CrossFadeColor(Color target, float duration, bool ignoreTimeScale, bool useAlpha) =>
            color = useAlpha ? target : new Color(target.r, target.g, target.b, color.a);
    }

    public class Text : Graphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : Behaviour
    {
        public Image image { get; set; }
        /// <summary>The selectable that has the focus (set by Select).</summary>
        public static Selectable current { get; private set; }
        public virtual void Select() => current = this;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
    }

    public class InputField : Selectable
    {
        public string text { get; set; } = "";
        public int selectionFocusPosition { get; set; }
        public void ActivateInputField() => Select();
    }
}
