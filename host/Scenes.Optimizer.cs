// The run-time optimizer of "Slot" (src/dalvara/RTO): its components on one object, with the main
// camera, a light and a particle system for the camera, light and particle optimizers to act on.
using dalvara.RTO;
using UnityEngine;
using UnityEngine.Events;
using static SlotHost.SceneBuilder;

namespace SlotHost
{
    public static partial class Scenes
    {
        static partial void AddOptimizer(GameObject root)
        {
            // the stand-in does not honour RequireComponent: the profiler goes first, with its event
            var profiler = root.AddComponent<RealTimeProfiler>();
            profiler.Reset = new UnityEvent();
            profiler.showFPS = true;
            root.AddComponent<OptimizerManager>();
            root.AddComponent<ContingencyLayer>();
            root.AddComponent<MemoryManager>();
            root.AddComponent<TimeSetup>();
            root.AddComponent<TextureOptimizer>();
            root.AddComponent<CameraOptimizer>();
            root.AddComponent<LightOptimizer>();
            root.AddComponent<ParticleOptimizer>();
            Add<Camera>(root, "Camera").tag = "MainCamera";
            Add<Light>(root, "Light");
            Add<ParticleSystem>(root, "Particles");
        }
    }
}
