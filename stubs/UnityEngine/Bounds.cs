// Stand-in for the Unity engine's Bounds (an axis-aligned box) and Renderer.bounds: a renderer covers
// its sprite (100 pixels a unit, as Unity imports them) or a unit square, scaled by its transforms
// and centred on its position (rotation is not taken into account).
using System;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center;
        Vector3 half;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            half = size * 0.5f;
        }

        public Vector3 size => half * 2f;
        public Vector3 min => center - half;
        public Vector3 max => center + half;

        /// <summary>Grows the box to hold another box too.</summary>
        public void Encapsulate(Bounds b)
        {
            Vector3 lo = min, hi = max, blo = b.min, bhi = b.max;
            var nlo = new Vector3(Math.Min(lo.x, blo.x), Math.Min(lo.y, blo.y), Math.Min(lo.z, blo.z));
            var nhi = new Vector3(Math.Max(hi.x, bhi.x), Math.Max(hi.y, bhi.y), Math.Max(hi.z, bhi.z));
            center = (nlo + nhi) * 0.5f;
            half = (nhi - nlo) * 0.5f;
        }

        public override string ToString() => $"Center: {center}, Extents: {half}";
    }

    public partial class Renderer
    {
        const float PixelsPerUnit = 100f;

        public Bounds bounds
        {
            get
            {
                float w = 1f, h = 1f;
                if (this is SpriteRenderer sr && sr.sprite != null && sr.sprite.texture != null)
                {
                    w = sr.sprite.texture.width / PixelsPerUnit;
                    h = sr.sprite.texture.height / PixelsPerUnit;
                }
                var s = LossyScale(transform);
                return new Bounds(transform.position, new Vector3(Math.Abs(w * s.x), Math.Abs(h * s.y), 0f));
            }
        }

        internal static Vector3 LossyScale(Transform t)
        {
            var s = Vector3.one;
            for (var k = t; k != null; k = k.parent)
                s = new Vector3(s.x * k.localScale.x, s.y * k.localScale.y, s.z * k.localScale.z);
            return s;
        }
    }
}
