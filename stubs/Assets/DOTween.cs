// Stand-in for the DOTween asset (namespace DG.Tweening): the local-move tweens of a Transform that the
// game's scripts start (DOLocalMoveX/DOLocalMoveY), their ease, OnComplete callback and id, and the
// Tweener calls the reels make (ElapsedPercentage, IsActive, Complete). A tween moves its value over
// game time: every live tween advances by Time.deltaTime once a frame, hooked on Engine.FrameUpdate.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    /// <summary>The easing curves the scripts use.</summary>
    public enum Ease { Linear, OutQuad, InOutQuad }

    /// <summary>One running tween of a single float of a target (a local coordinate of a transform).</summary>
    public class Tweener
    {
        readonly Transform target;
        readonly Func<Transform, float> getter;
        readonly Action<Transform, float> setter;
        readonly float endValue, duration;
        readonly bool snapping;
        float startValue, elapsed;
        bool started, killed;
        Ease ease = Ease.OutQuad; // DOTween's default ease
        TweenCallback onComplete;

        internal object id { get; private set; }

        internal Tweener(Transform target, Func<Transform, float> getter, Action<Transform, float> setter,
                         float endValue, float duration, bool snapping)
        {
            this.target = target; this.getter = getter; this.setter = setter;
            this.endValue = endValue; this.duration = duration; this.snapping = snapping;
            TweenRunner.Add(this);
        }

        public Tweener SetEase(Ease e) { ease = e; return this; }
        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }
        public Tweener SetId(object tweenId) { id = tweenId; return this; }

        /// <summary>A tween is active from its creation until it completes or is dropped.</summary>
        public bool IsActive() => !killed;

        /// <summary>How far the tween has run, from 0 to 1 (these tweens have no loops).</summary>
        public float ElapsedPercentage(bool includeLoops = true) =>
            duration <= 0f ? (started ? 1f : 0f) : Mathf.Clamp01(elapsed / duration);

        /// <summary>Jumps to the end value and fires OnComplete.</summary>
        public void Complete()
        {
            if (killed) return;
            if (target == null) { killed = true; return; }
            Begin();
            elapsed = duration;
            Finish();
        }

        void Begin()
        {
            if (started) return;
            started = true;
            startValue = getter(target); // the start is the value at the tween's first update
        }

        void Finish()
        {
            Apply(1f);
            killed = true;
            try { onComplete?.Invoke(); }
            catch (Exception e) { Debug.LogException(e); } // a failing callback does not stop the frame
        }

        void Apply(float t)
        {
            float v = startValue + (endValue - startValue) * Evaluate(ease, t);
            if (snapping) v = (float)Math.Round(v);
            setter(target, v);
        }

        internal static float Evaluate(Ease e, float t)
        {
            switch (e)
            {
                case Ease.OutQuad: return t * (2f - t);
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                default: return t;
            }
        }

        /// <summary>Advances by dt seconds; false once the tween is over.</summary>
        internal bool Advance(float dt)
        {
            if (killed) return false;
            if (target == null) { killed = true; return false; } // the transform was destroyed: dropped
            Begin();
            elapsed += dt;
            if (elapsed >= duration) { elapsed = duration; Finish(); return false; }
            Apply(elapsed / duration);
            return true;
        }
    }

    /// <summary>The tweens' shortcuts on Transform.</summary>
    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false) =>
            new Tweener(target, t => t.localPosition.x,
                (t, v) => { var p = t.localPosition; p.x = v; t.localPosition = p; }, endValue, duration, snapping);

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            new Tweener(target, t => t.localPosition.y,
                (t, v) => { var p = t.localPosition; p.y = v; t.localPosition = p; }, endValue, duration, snapping);
    }

    /// <summary>Keeps the live tweens and advances them once a frame.</summary>
    static class TweenRunner
    {
        static readonly List<Tweener> live = new List<Tweener>();

        internal static void Add(Tweener t)
        {
            live.Add(t);
            // Engine.Reset() clears the frame event's handlers: re-subscribing on every new tween keeps
            // exactly one subscription (removing an absent handler does nothing).
            Engine.FrameUpdate -= Tick;
            Engine.FrameUpdate += Tick;
        }

        static void Tick()
        {
            float dt = Time.deltaTime;
            // tweens made by a callback during this pass start moving in the next frame
            foreach (var t in live.ToArray())
                if (!t.Advance(dt)) live.Remove(t);
            live.RemoveAll(t => !t.IsActive());
        }
    }
}
