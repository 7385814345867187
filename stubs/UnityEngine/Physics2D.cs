// Stand-in for the Unity engine's 2D physics: Rigidbody2D, Collider2D (BoxCollider2D,
// CircleCollider2D), Physics2D, ForceMode2D and LayerMask. Each frame, before Start/Update, every
// body moves by its velocity (a dynamic one also by gravity); a dynamic body's solid collider is
// pushed out of the other solid colliders it entered (axis-aligned boxes; no bounce, no rotation);
// and OnTriggerEnter2D(Collider2D other) is sent to both objects when two colliders start to overlap
// (at least one a trigger, at least one with a Rigidbody2D), as Unity sends it.
// The engine runs the step, Physics2D.Simulate(Time.deltaTime), at the start of each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public enum ForceMode2D { Force = 0, Impulse = 1 }

    public struct LayerMask
    {
        /// <summary>One bit per layer (GameObject.layer).</summary>
        public int value { get; set; }
        public static implicit operator int(LayerMask mask) => mask.value;
        public static implicit operator LayerMask(int bits) => new LayerMask { value = bits };
    }

    public class Rigidbody2D : Component
    {
        // The velocity is not a serialized value: kept outside the object, so that Instantiate's copy
        // starts at rest, as in Unity.
        sealed class Motion { public Vector2 velocity; }
        static readonly ConditionalWeakTable<Rigidbody2D, Motion> motion = new ConditionalWeakTable<Rigidbody2D, Motion>();

        public Rigidbody2D() { Physics2D.Register(this); }

        public Vector2 velocity
        {
            get => motion.GetValue(this, _ => new Motion()).velocity;
            set => motion.GetValue(this, _ => new Motion()).velocity = value;
        }
        public float gravityScale { get; set; } = 1f;
        /// <summary>A kinematic body is moved only by its velocity: no gravity, no forces, no pushing.</summary>
        public bool isKinematic { get; set; }
        public float mass { get; set; } = 1f;

        /// <summary>Impulse: the velocity changes by force/mass at once. Force: by force/mass over this step.</summary>
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force)
        {
            if (isKinematic) return;
            var change = force * (1f / (mass > 0 ? mass : 1f));
            if (mode == ForceMode2D.Force) change = change * Time.deltaTime;
            velocity = velocity + change;
        }
    }

    public abstract class Collider2D : Behaviour
    {
        protected Collider2D() { Physics2D.Register(this); }

        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }

        /// <summary>The Rigidbody2D on this object or the nearest parent that has one.</summary>
        public Rigidbody2D attachedRigidbody
        {
            get
            {
                for (var t = transform; t != null; t = t.parent)
                    if (t.gameObject.GetComponent<Rigidbody2D>() is Rigidbody2D rb && rb) return rb;
                return null;
            }
        }

        internal Vector2 Scale
        {
            get { var s = Renderer.LossyScale(transform); return new Vector2(Math.Abs(s.x), Math.Abs(s.y)); }
        }
        internal Vector2 WorldCenter
        {
            get { var s = Renderer.LossyScale(transform); return (Vector2)transform.position + new Vector2(offset.x * s.x, offset.y * s.y); }
        }
        /// <summary>Half the width and height of the box around the shape, in the world.</summary>
        internal abstract Vector2 HalfExtents { get; }
        internal bool Live => !destroyed && owner != null && !owner.destroyed && isActiveAndEnabled;
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1f, 1f);
        internal override Vector2 HalfExtents { get { var s = Scale; return new Vector2(Math.Abs(size.x) * s.x / 2f, Math.Abs(size.y) * s.y / 2f); } }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
        internal float WorldRadius { get { var s = Scale; return Math.Abs(radius) * Math.Max(s.x, s.y); } }
        internal override Vector2 HalfExtents => new Vector2(WorldRadius, WorldRadius);
    }

    public static class Physics2D
    {
        public static Vector2 gravity { get; set; } = new Vector2(0f, -9.81f);

        static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
        static readonly List<Collider2D> colliders = new List<Collider2D>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>(new PairComparer());

        /// <summary>Back to a new program's state (for Engine.Reset).</summary>
        internal static void Reset()
        {
            gravity = new Vector2(0f, -9.81f);
            bodies.Clear(); colliders.Clear(); touching.Clear();
        }

        internal static void Register(Rigidbody2D rb) => bodies.Add(rb);
        internal static void Register(Collider2D c) => colliders.Add(c);

        /// <summary>One step of the world: moves the bodies, separates solid colliders, sends
        /// OnTriggerEnter2D for the pairs that started to overlap.</summary>
        public static bool Simulate(float step)
        {
            bodies.RemoveAll(b => b.destroyed);
            colliders.RemoveAll(c => c.destroyed);

            foreach (var rb in bodies.ToList())
            {
                if (rb.owner == null || rb.owner.destroyed || !rb.owner.activeInHierarchy) continue;
                if (!rb.isKinematic) rb.velocity = rb.velocity + gravity * (rb.gravityScale * step);
                rb.transform.position = rb.transform.position + (Vector3)(rb.velocity * step);
            }

            var live = colliders.Where(c => c.Live).ToList();
            var owners = live.ToDictionary(c => c, c => c.attachedRigidbody, new ReferenceComparer<Collider2D>());
            Separate(live, owners);
            Triggers(live, owners);
            return true;
        }

        static bool Dynamic(Rigidbody2D rb) => rb != null && !rb.isKinematic;

        static void Separate(List<Collider2D> live, Dictionary<Collider2D, Rigidbody2D> owners)
        {
            foreach (var a in live)
            {
                var rb = owners[a];
                if (a.isTrigger || !Dynamic(rb)) continue;
                foreach (var b in live)
                {
                    if (b.isTrigger || ReferenceEquals(owners[b], rb) || ReferenceEquals(a, b)) continue;
                    Vector2 ca = a.WorldCenter, cb = b.WorldCenter, ha = a.HalfExtents, hb = b.HalfExtents;
                    float dx = ca.x - cb.x, dy = ca.y - cb.y;
                    float ox = ha.x + hb.x - Math.Abs(dx), oy = ha.y + hb.y - Math.Abs(dy);
                    if (ox <= 0 || oy <= 0) continue;
                    var v = rb.velocity;
                    if (ox < oy)
                    {
                        float sign = dx >= 0 ? 1f : -1f;
                        rb.transform.position = rb.transform.position + new Vector3(sign * ox, 0f, 0f);
                        if (v.x * sign < 0) v.x = 0;
                    }
                    else
                    {
                        float sign = dy >= 0 ? 1f : -1f;
                        rb.transform.position = rb.transform.position + new Vector3(0f, sign * oy, 0f);
                        if (v.y * sign < 0) v.y = 0;
                    }
                    rb.velocity = v;
                }
            }
        }

        static void Triggers(List<Collider2D> live, Dictionary<Collider2D, Rigidbody2D> owners)
        {
            var now = new HashSet<(Collider2D, Collider2D)>(new PairComparer());
            var entered = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider2D a = live[i], b = live[j];
                    Rigidbody2D ra = owners[a], rb = owners[b];
                    if (!(a.isTrigger || b.isTrigger) || (ra == null && rb == null) || ReferenceEquals(ra, rb)) continue;
                    if (!Overlap(a, b)) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b))) entered.Add((a, b));
                }
            touching.Clear();
            touching.UnionWith(now);
            foreach (var (a, b) in entered)
            {
                if (!a.Live || !b.Live) continue;
                Send(a, owners[a], b);
                Send(b, owners[b], a);
            }
        }

        /// <summary>As Unity does, to every script on the collider's object and on its body's object,
        /// enabled or not.</summary>
        static void Send(Collider2D self, Rigidbody2D body, Collider2D other)
        {
            var targets = new List<GameObject> { self.gameObject };
            if (body != null && !ReferenceEquals(body.gameObject, self.gameObject)) targets.Add(body.gameObject);
            foreach (var go in targets)
                foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                    if (!mb.destroyed) Engine.Call(mb, "OnTriggerEnter2D", other);
        }

        /// <summary>The first collider (enabled, on an active object, on a layer in the mask) that the circle touches.</summary>
        public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask = ~0)
        {
            foreach (var c in colliders.ToList())
            {
                if (!c.Live || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                if (CircleTouches(point, radius, c)) return c;
            }
            return null;
        }

        static bool CircleTouches(Vector2 p, float r, Collider2D c)
        {
            var center = c.WorldCenter;
            if (c is CircleCollider2D circle)
            {
                return (p - center).magnitude <= r + circle.WorldRadius;
            }
            var h = c.HalfExtents;
            float nx = Mathf.Clamp(p.x, center.x - h.x, center.x + h.x), ny = Mathf.Clamp(p.y, center.y - h.y, center.y + h.y);
            return (p - new Vector2(nx, ny)).magnitude <= r;
        }

        static bool Overlap(Collider2D a, Collider2D b)
        {
            if (a is CircleCollider2D ca) return CircleTouches(a.WorldCenter, ca.WorldRadius, b);
            if (b is CircleCollider2D cb) return CircleTouches(b.WorldCenter, cb.WorldRadius, a);
            Vector2 pa = a.WorldCenter, pb = b.WorldCenter, ha = a.HalfExtents, hb = b.HalfExtents;
            return Math.Abs(pa.x - pb.x) <= ha.x + hb.x && Math.Abs(pa.y - pb.y) <= ha.y + hb.y;
        }

        sealed class ReferenceComparer<T> : IEqualityComparer<T> where T : class
        {
            public bool Equals(T x, T y) => ReferenceEquals(x, y);
            public int GetHashCode(T o) => RuntimeHelpers.GetHashCode(o);
        }

        /// <summary>A pair of colliders, in either order, by identity.</summary>
        sealed class PairComparer : IEqualityComparer<(Collider2D, Collider2D)>
        {
            public bool Equals((Collider2D, Collider2D) x, (Collider2D, Collider2D) y) =>
                (ReferenceEquals(x.Item1, y.Item1) && ReferenceEquals(x.Item2, y.Item2)) ||
                (ReferenceEquals(x.Item1, y.Item2) && ReferenceEquals(x.Item2, y.Item1));
            public int GetHashCode((Collider2D, Collider2D) p) => RuntimeHelpers.GetHashCode(p.Item1) ^ RuntimeHelpers.GetHashCode(p.Item2);
        }
    }
}
