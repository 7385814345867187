// Stand-in for the Unity engine's ParticleSystem: no particles are made; it plays or is stopped
// (it starts playing, as Unity's "play on awake" default does), and its emission rate (a MinMaxCurve)
// and maximum particle count are kept as set.

namespace UnityEngine
{
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }

    public class ParticleSystem : Component
    {
        MinMaxCurve emissionRate = new MinMaxCurve(10f);
        bool playing = true;

        public int maxParticles { get; set; } = 1000;
        public bool isPlaying => playing;
        public bool isStopped => !playing;
        public void Play() => playing = true;
        public void Stop() => playing = false;

        public EmissionModule emission => new EmissionModule(this);

        /// <summary>As in Unity, a handle on the system's emission settings: setting through a copy sets the system.</summary>
        public struct EmissionModule
        {
            readonly ParticleSystem system;
            internal EmissionModule(ParticleSystem system) { this.system = system; }
            public MinMaxCurve rate { get => system.emissionRate; set => system.emissionRate = value; }
        }

        /// <summary>A value that is a constant, two constants, or curve(s) scaled by a multiplier
        /// (there are no curves here: only their multiplier is kept).</summary>
        public struct MinMaxCurve
        {
            public ParticleSystemCurveMode mode;
            public float constantMin;
            public float constantMax;
            public float curveMultiplier;

            public MinMaxCurve(float constant) : this()
            {
                mode = ParticleSystemCurveMode.Constant;
                constantMin = constantMax = constant;
                curveMultiplier = 1f;
            }
            public MinMaxCurve(float min, float max) : this()
            {
                mode = ParticleSystemCurveMode.TwoConstants;
                constantMin = min;
                constantMax = max;
                curveMultiplier = 1f;
            }

            public float constant { get => constantMax; set => constantMax = value; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }
    }
}
