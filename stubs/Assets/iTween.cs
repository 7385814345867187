// Stand-in for the iTween asset: MoveTo and ScaleTo driven by an argument table made with Hash
// ("x"/"y", "time" or "speed", "islocal", "easetype", "looptype", "oncomplete", "oncompletetarget",
// "name"; keys in any letter case, others are ignored),
// StopByName and the LoopType enum. A tween really animates the object's position or local scale over
// game time: the live tweens advance by Time.deltaTime once a frame, hooked on Engine.FrameUpdate.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class iTween
{
    public enum LoopType { none, pingPong }

    /// <summary>Key, value, key, value …: the argument table of a tween (keys compared ignoring case).</summary>
    public static Hashtable Hash(params object[] args)
    {
        if (args.Length % 2 != 0) throw new ArgumentException("iTween.Hash needs key/value pairs");
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2) table[(string)args[i]] = args[i + 1];
        return table;
    }

    /// <summary>Moves the object's position (its local position with "islocal") to the given coordinates.</summary>
    public static void MoveTo(GameObject target, Hashtable args) => Start(target, args, Kind.Move);

    /// <summary>Scales the object's local scale to the given coordinates.</summary>
    public static void ScaleTo(GameObject target, Hashtable args) => Start(target, args, Kind.Scale);

    /// <summary>Stops every tween of that name where it is.</summary>
    public static void StopByName(string name) => live.RemoveAll(t => t.name == name);

    // ---- the running tweens ----
    enum Kind { Move, Scale }

    sealed class Tween
    {
        public GameObject target;
        public Kind kind;
        public bool local;
        public float? x, y;
        public float time = -1f, speed = -1f;
        public string ease;
        public LoopType loop = LoopType.none;
        public string onComplete, name;
        public GameObject onCompleteTarget;
        public bool started, done;
        public float elapsed, duration;
        public Vector3 from, to;
    }

    static readonly List<Tween> live = new List<Tween>();

    static void Start(GameObject target, Hashtable args, Kind kind)
    {
        if (target == null) return;
        var t = new Tween { target = target, kind = kind, onCompleteTarget = target };
        foreach (DictionaryEntry e in args)
        {
            switch (((string)e.Key).ToLowerInvariant())
            {
                case "x": t.x = Convert.ToSingle(e.Value); break;
                case "y": t.y = Convert.ToSingle(e.Value); break;
                case "time": t.time = Convert.ToSingle(e.Value); break;
                case "speed": t.speed = Convert.ToSingle(e.Value); break;
                case "islocal": t.local = Convert.ToBoolean(e.Value); break;
                case "easetype": t.ease = e.Value.ToString().ToLowerInvariant(); break;
                case "looptype":
                    t.loop = e.Value is LoopType l ? l : (LoopType)Enum.Parse(typeof(LoopType), e.Value.ToString(), true); break;
                case "oncomplete": t.onComplete = (string)e.Value; break;
                case "oncompletetarget": t.onCompleteTarget = (GameObject)e.Value; break;
                case "name": t.name = (string)e.Value; break;
            }
        }
        // a new tween of the same kind on the same object takes over from the running one
        live.RemoveAll(o => o.target == (object)target && o.kind == kind);
        live.Add(t);
        // Engine.Reset() clears the frame event's handlers: re-subscribing on every new tween keeps
        // exactly one subscription (removing an absent handler does nothing).
        Engine.FrameUpdate -= Tick;
        Engine.FrameUpdate += Tick;
    }

    static void Tick()
    {
        float dt = Time.deltaTime;
        foreach (var t in live.ToArray())
        {
            if (t.done) continue;
            if (t.target == null) { t.done = true; continue; }     // destroyed: dropped
            if (!t.target.activeInHierarchy) continue;             // an inactive object's tween waits
            Advance(t, dt);
        }
        live.RemoveAll(t => t.done || t.target == null);
    }

    static void Advance(Tween t, float dt)
    {
        if (!t.started)
        {
            t.started = true;
            t.from = Read(t);
            t.to = new Vector3(t.x ?? t.from.x, t.y ?? t.from.y, t.from.z);
            t.duration = t.time >= 0f ? t.time
                : t.speed > 0f ? (t.to - t.from).magnitude / t.speed
                : 1f; // iTween's default time
        }
        t.elapsed += dt;
        if (t.duration <= 0f || (t.loop == LoopType.none && t.elapsed >= t.duration))
        {
            Write(t, t.to);
            t.done = true;
            if (t.onComplete != null && t.onCompleteTarget != null)
                t.onCompleteTarget.SendMessage(t.onComplete);
            return;
        }
        if (t.loop == LoopType.pingPong)
        {
            t.elapsed %= 2f * t.duration;
            bool back = t.elapsed > t.duration;
            float p = Ease(t.ease, back ? t.elapsed / t.duration - 1f : t.elapsed / t.duration);
            Write(t, back ? Lerp(t.to, t.from, p) : Lerp(t.from, t.to, p));
        }
        else Write(t, Lerp(t.from, t.to, Ease(t.ease, t.elapsed / t.duration)));
    }

    static Vector3 Read(Tween t) =>
        t.kind == Kind.Scale ? t.target.transform.localScale
        : t.local ? t.target.transform.localPosition : t.target.transform.position;

    static void Write(Tween t, Vector3 v)
    {
        var tr = t.target.transform;
        if (t.kind == Kind.Scale) tr.localScale = v;
        else if (t.local) tr.localPosition = v;
        else tr.position = v;
    }

    static Vector3 Lerp(Vector3 a, Vector3 b, float p) =>
        new Vector3(a.x + (b.x - a.x) * p, a.y + (b.y - a.y) * p, a.z + (b.z - a.z) * p);

    static float Ease(string name, float p)
    {
        switch (name)
        {
            case "easeoutquad": return p * (2f - p);
            case "easeinoutquad": return p < 0.5f ? 2f * p * p : 1f - 2f * (1f - p) * (1f - p);
            default: return p;
        }
    }
}
