// Stand-in for the Unity engine's lighting: Light, ReflectionProbe, RenderSettings, DynamicGI and the
// UnityEngine.Rendering enums they use. Nothing is lit or rendered: the values are kept as set, and a
// probe gives each render an id.
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum ReflectionProbeMode { Baked = 0, Realtime = 1, Custom = 2 }
    public enum ReflectionProbeTimeSlicingMode { AllFacesAtOnce = 0, IndividualFaces = 1, NoTimeSlicing = 2 }
}

namespace UnityEngine
{
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public LightShadows shadows { get; set; } = LightShadows.None;
    }

    public class ReflectionProbe : Behaviour
    {
        static int lastRenderId;
        public ReflectionProbeMode mode { get; set; } = ReflectionProbeMode.Baked;
        public ReflectionProbeTimeSlicingMode timeSlicingMode { get; set; } = ReflectionProbeTimeSlicingMode.AllFacesAtOnce;
        /// <summary>Renders the probe and gives the render's id.</summary>
        public int RenderProbe() => ++lastRenderId;
    }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static int reflectionBounces { get; set; } = 1;
        /// <summary>Back to a new program's values (for Engine.Reset).</summary>
        internal static void Reset() { fog = false; fogEndDistance = 300f; reflectionBounces = 1; }
    }

    public static class DynamicGI
    {
        public static bool synchronousMode { get; set; }
        public static float updateThreshold { get; set; } = 1f;
        /// <summary>Back to a new program's values (for Engine.Reset).</summary>
        internal static void Reset() { synchronousMode = false; updateThreshold = 1f; }
    }
}
