// The host's part of the editor: it fills a component's serialized references the way a scene file
// would, with blank placeholders named after the field (children of the component's object), so
// that the scripts find every object they were given in the original scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace SlotHost
{
    public static class SceneBuilder
    {
        /// <summary>The length of an array or list field that the builder fills, by "Type.field".</summary>
        public static readonly Dictionary<string, int> ArrayLengths = new Dictionary<string, int>();
        public const int DefaultArrayLength = 20;

        public static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            if (parent != null) go.transform.SetParent(parent.transform, false);
            return go;
        }

        public static T Add<T>(GameObject parent, string name) where T : Component => Child(parent, name).AddComponent<T>();

        /// <summary>Creates a root object, inactive while the builder fills it (Unity sets the serialized
        /// fields before Awake); Activate turns it on.</summary>
        public static GameObject Root(string name)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            return go;
        }

        public static void Activate(params GameObject[] roots)
        {
            foreach (var r in roots) r.SetActive(true);
        }

        static IEnumerable<FieldInfo> SerializedFields(Type t)
        {
            for (var k = t; k != null && k.Assembly != typeof(Object).Assembly; k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.GetCustomAttribute<SerializeField>() != null) && f.GetCustomAttribute<NonSerializedAttribute>() == null)
                        yield return f;
        }

        /// <summary>Fills every empty serialized reference of the component (and, depth first, of the
        /// components it creates for them).</summary>
        public static void Fill(Component c, int depth = 0)
        {
            foreach (var f in SerializedFields(c.GetType()))
            {
                var current = f.GetValue(c);
                if (current is Object o && o != null) continue;
                var ft = f.FieldType;
                if (ft.IsArray && IsFillable(ft.GetElementType()))
                {
                    if (current is Array a && a.Length > 0) continue;
                    int n = Length(c, f);
                    var arr = Array.CreateInstance(ft.GetElementType(), n);
                    for (int i = 0; i < n; i++) arr.SetValue(Make(ft.GetElementType(), c, f.Name + "_" + i, depth), i);
                    f.SetValue(c, arr);
                }
                else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsFillable(ft.GetGenericArguments()[0]))
                {
                    if (current is IList l && l.Count > 0) continue;
                    var list = (IList)Activator.CreateInstance(ft);
                    int n = Length(c, f);
                    for (int i = 0; i < n; i++) list.Add(Make(ft.GetGenericArguments()[0], c, f.Name + "_" + i, depth));
                    f.SetValue(c, list);
                }
                else if (IsFillable(ft)) // empty, or a destroyed object
                    f.SetValue(c, Make(ft, c, f.Name, depth));
            }
        }

        static int Length(Component c, FieldInfo f) =>
            ArrayLengths.TryGetValue(c.GetType().Name + "." + f.Name, out var n) ? n : DefaultArrayLength;

        static bool IsFillable(Type t) => typeof(Object).IsAssignableFrom(t) && !t.IsAbstract;

        static object Make(Type t, Component owner, string name, int depth)
        {
            if (t == typeof(GameObject)) return Child(owner.gameObject, name);
            if (t == typeof(Transform)) return Child(owner.gameObject, name).transform;
            for (var up = owner.transform; up != null; up = up.parent)
                if (typeof(Component).IsAssignableFrom(t) && up.gameObject.GetComponent(t) is Component ancestor) return ancestor;
            if (typeof(Component).IsAssignableFrom(t))
            {
                var comp = Child(owner.gameObject, name).AddComponent(t);
                if (comp is UnityEngine.UI.Selectable button) button.image = comp.gameObject.AddComponent<UnityEngine.UI.Image>();
                if (depth < 3) Fill(comp, depth + 1);
                return comp;
            }
            var asset = (Object)Activator.CreateInstance(t, true);
            asset.name = name;
            return asset;
        }
    }
}
