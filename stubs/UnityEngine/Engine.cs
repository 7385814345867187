// Stand-in for the Unity engine's player loop: the living objects, the MonoBehaviour messages in
// Unity's order (Awake, OnEnable, Start, FixedUpdate/physics, Update, coroutines, LateUpdate, OnGUI,
// end of frame, Destroy), Invoke, and the scene builders that the host registers.
// The host program drives it with Step(); it is not part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's player loop, no FixedUpdate message is sent. Physics runs once per frame with
    /// that frame's deltaTime, where Unity steps it at a fixed timestep, sometimes several times in
    /// one frame. OnApplicationQuit is never sent.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour owner, string method, float at, float repeat)> invokes = new List<(MonoBehaviour, string, float, float)>();
        static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Runs once a frame, after the coroutines (tweens hook in here).</summary>
        public static event Action FrameUpdate;

        public static void RegisterScene(string name, Action builder) => sceneBuilders[name] = builder;
        public static IEnumerable<GameObject> AllObjects => Objects.Where(o => !o.destroyed).ToList();

        /// <summary>Destroys every object and forgets all state, as a fresh start of the program would.</summary>
        public static void Reset()
        {
            Quit();
            Objects.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear();
            FrameUpdate = null;
            Time.Reset(); Input.Reset(); PlayerPrefs.Reload(); Resources.Reset();
            SceneManagement.SceneManager.Reset();
            QualitySettings.Reset(); RenderSettings.Reset(); DynamicGI.Reset(); Physics2D.Reset(); GUILayout.BeginFrame();
        }

        /// <summary>Ends the program as Unity does on quit: every object is destroyed (OnDestroy runs)
        /// and PlayerPrefs are written.</summary>
        public static void Quit()
        {
            foreach (var go in Objects.ToList()) DestroyNow(go);
            PlayerPrefs.Save();
        }

        internal static void BuildScene(string name)
        {
            if (!sceneBuilders.TryGetValue(name, out var builder))
                throw new ArgumentException("no scene named " + name);
            builder();
        }

        // ---- the frame ----
        public static void Step()
        {
            SceneManagement.SceneManager.LoadPending();
            Time.BeginFrame();
            GUILayout.BeginFrame();
            Input.BeginFrame();
            Physics2D.Simulate(Time.deltaTime);
            // the behaviours of this frame; one made during it starts in the next
            var behaviours = Behaviours();
            foreach (var b in behaviours)
            {
                if (!b.isActiveAndEnabled || b.started) continue;
                b.started = true;
                Call(b, "Start", null);
            }
            foreach (var b in behaviours) if (b.started && b.isActiveAndEnabled) Call(b, "Update", null);
            RunInvokes();
            RunCoroutines(w => !(w is WaitForEndOfFrame));
            FrameUpdate?.Invoke();
            foreach (var b in behaviours) if (b.started && b.isActiveAndEnabled) Call(b, "LateUpdate", null);
            foreach (var b in behaviours) if (b.started && b.isActiveAndEnabled) Call(b, "OnGUI", null);
            RunCoroutines(w => w is WaitForEndOfFrame);
            RunDestroys();
            Input.EndFrame();
        }

        static List<MonoBehaviour> Behaviours() =>
            Objects.ToList().Where(o => !o.destroyed).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => !b.destroyed).ToList();

        // ---- messages ----
        internal static MethodInfo FindMethod(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out var m)) return m;
            for (var k = t; k != null && m == null; k = k.BaseType)
                m = k.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                     .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
            return methods[(t, name)] = m;
        }

        internal static void Call(MonoBehaviour b, string name, object arg)
        {
            var m = FindMethod(b.GetType(), name);
            if (m == null) return;
            var args = m.GetParameters().Length == 0 ? null : new[] { arg };
            object result;
            try { result = m.Invoke(b, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return; }
            if (result is IEnumerator routine) StartCoroutine(b, routine);
        }

        internal static List<Behaviour> ActiveBehaviours(GameObject go) =>
            go.GetComponentsInChildren<Behaviour>(true).Where(b => b.isActiveAndEnabled).ToList();

        internal static void ActivationChanged(GameObject go, List<Behaviour> before)
        {
            foreach (var mb in go.GetComponentsInChildren<MonoBehaviour>(true).ToList())
            {
                if (mb.destroyed) continue;
                bool was = before.Contains(mb), now = mb.isActiveAndEnabled;
                if (mb.owner.activeInHierarchy && !mb.awoken) { mb.awoken = true; Call(mb, "Awake", null); now = mb.isActiveAndEnabled; }
                if (!was && now) Call(mb, "OnEnable", null);
                if (was && !now) Disabled(mb);
            }
        }

        internal static void EnabledChanged(Behaviour b, bool was)
        {
            if (!(b is MonoBehaviour mb)) return;
            if (!was && mb.isActiveAndEnabled) Call(mb, "OnEnable", null);
            if (was && !mb.isActiveAndEnabled) Call(mb, "OnDisable", null);
        }

        static void Disabled(MonoBehaviour mb)
        {
            Call(mb, "OnDisable", null);
            // Unity stops the coroutines of a behaviour whose object is deactivated
            if (!mb.owner.activeInHierarchy) StopCoroutines(mb);
        }

        internal static void ComponentAdded(Component c)
        {
            if (!(c is MonoBehaviour mb) || !c.gameObject.activeInHierarchy) return;
            mb.awoken = true;
            Call(mb, "Awake", null);
            if (mb.isActiveAndEnabled) Call(mb, "OnEnable", null);
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner };
            c.stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var co in coroutines.Where(x => x.owner == (object)owner)) co.done = true;
        }

        static bool Ready(Coroutine c)
        {
            switch (c.waitingOn)
            {
                case null: return true;
                case WaitForSeconds _: return Time.time >= c.resumeAt;
                case Coroutine other: return other.done;
                default: return true;
            }
        }

        static void RunCoroutines(Func<object, bool> phase)
        {
            foreach (var c in coroutines.ToList())
            {
                if (c.done || c.waitingOn == c || !phase(c.waitingOn)) continue;
                if (c.owner.destroyed || !c.owner.owner.activeInHierarchy) { c.done = true; continue; }
                if (Ready(c)) Advance(c);
            }
            coroutines.RemoveAll(c => c.done);
        }

        static void Advance(Coroutine c)
        {
            while (!c.done && c.stack.Count > 0)
            {
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.done = true; return; }
                if (c.done) return;
                if (!more) { c.stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.waitingOn = y;
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
            c.done = true;
        }

        // ---- Invoke ----
        internal static void Invoke(MonoBehaviour b, string method, float time, float repeat) => invokes.Add((b, method, Time.time + time, repeat));

        static void RunInvokes()
        {
            foreach (var inv in invokes.ToList())
            {
                if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
                if (Time.time < inv.at || !inv.owner.isActiveAndEnabled) continue;
                invokes.Remove(inv);
                if (inv.repeat > 0) invokes.Add((inv.owner, inv.method, inv.at + inv.repeat, inv.repeat));
                Call(inv.owner, inv.method, null);
            }
        }

        // ---- destroy ----
        internal static void QueueDestroy(Object o, float t) { if (!(o is null)) destroyQueue.Add((o, Time.time + t)); }

        static void RunDestroys()
        {
            foreach (var d in destroyQueue.ToList())
            {
                if (Time.time < d.at) continue;
                destroyQueue.Remove(d);
                DestroyNow(d.obj);
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform) DestroyNow(child.gameObject);
                foreach (var c in go.components.ToList()) DestroyNow(c);
                go.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
                Objects.Remove(go);
            }
            else if (o is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.isActiveAndEnabled) Call(mb, "OnDisable", null);
                    if (mb.awoken) Call(mb, "OnDestroy", null);
                    StopCoroutines(mb);
                    invokes.RemoveAll(i => i.owner == (object)mb);
                }
                c.destroyed = true;
                if (!(c is Transform)) c.gameObject.components.Remove(c);
            }
            else o.destroyed = true;
        }

        /// <summary>Loading a scene: every object not kept by DontDestroyOnLoad goes.</summary>
        internal static void ClearScene()
        {
            foreach (var go in Objects.ToList())
                if (!go.destroyed && go.transform.parent == null && !go.keptOnLoad) DestroyNow(go);
        }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Transform parent)
        {
            // Only a GameObject or Component is copied. Any other Object, such as a Material or
            // Sprite, comes back as the same instance, whereas Unity's Instantiate makes a new
            // copy.
            var go = original as GameObject ?? (original as Component)?.gameObject;
            if (go == null) return original;
            var map = new Dictionary<object, object>();
            var copy = CloneTree(go, parent, map);
            foreach (var pair in map.ToList())
                if (pair.Value is Component c && !(c is Transform)) RemapFields(c, map);
            ActivationChanged(copy, new List<Behaviour>());
            return (Object)map[original];
        }

        static GameObject CloneTree(GameObject go, Transform parent, Dictionary<object, object> map)
        {
            // The copy keeps the original's name, whereas Unity's Instantiate adds "(Clone)" to
            // it.
            var copy = new GameObject(go.name) { active = false, tag = go.tag, layer = go.layer };
            map[go] = copy; map[go.transform] = copy.transform;
            copy.transform.localPosition = go.transform.localPosition;
            copy.transform.localScale = go.transform.localScale;
            if (parent != null) { parent.children.Add(copy.transform); SetParentQuiet(copy.transform, parent); }
            foreach (var c in go.components.Where(c => !(c is Transform)))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                // Every instance field is copied, including private fields that are not
                // serialized. List and array fields share the same instance between original and
                // copy. Unity copies only serialized fields and gives the copy its own lists and
                // arrays.
                foreach (var f in Fields(c.GetType())) f.SetValue(cc, f.GetValue(c));
                cc.gameObject = copy;
                if (cc is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in go.transform) CloneTree(child.gameObject, copy.transform, map);
            copy.active = go.active;
            return copy;
        }

        static void SetParentQuiet(Transform t, Transform parent) =>
            typeof(Transform).GetField("parentTransform", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(t, parent);

        static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (var k = t; k != null && k != typeof(Component); k = k.BaseType)
                foreach (var f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        static void RemapFields(Component c, Dictionary<object, object> map)
        {
            foreach (var f in Fields(c.GetType()))
            {
                var v = f.GetValue(c);
                if (v != null && map.TryGetValue(v, out var mapped)) f.SetValue(c, mapped);
            }
        }
    }
}
