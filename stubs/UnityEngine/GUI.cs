// Stand-in for the Unity engine's immediate-mode GUI (GUILayout) that OnGUI overlays use: nothing is
// drawn on a screen; the labels drawn in the current frame are kept in GUILayout.Drawn, in order, for
// the host's `show` command (the Begin…/End… layout groups arrange nothing).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUILayout
    {
        static readonly List<string> drawn = new List<string>();

        /// <summary>The labels drawn by OnGUI in the last frame, in the order drawn.</summary>
        public static IReadOnlyList<string> Drawn => drawn;

        /// <summary>Forgets the last frame's labels; the engine calls it at the start of each frame.</summary>
        internal static void BeginFrame() => drawn.Clear();

        public static void Label(string text) => drawn.Add(text);

        // Layout groups only arrange what is drawn; there is no screen to arrange on.
        public static void BeginVertical(string style) { }
        public static void EndVertical() { }
        public static void BeginHorizontal(string style) { }
        public static void EndHorizontal() { }
    }
}
