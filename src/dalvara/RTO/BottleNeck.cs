namespace dalvara.RTO
{
    /// <summary>
    /// What may be holding the frame rate back. Each value is also the index of its BottleneckTest in
    /// OptimizerManager.tests, which OnEnable creates in this order (0 to 4).
    /// </summary>
    public enum BottleNeck
    {
        /// <summary>Scripts and simulation; ParticleOptimizer answers it.</summary>
        CPU,
        /// <summary>What the main camera draws; CameraOptimizer, TextureOptimizer and LightOptimizer answer it.</summary>
        MainCamera,
        /// <summary>Shader cost per pixel; CameraOptimizer and TextureOptimizer answer it.</summary>
        Shader,
        /// <summary>Fill rate and graphics memory; CameraOptimizer, TextureOptimizer and LightOptimizer answer it.</summary>
        GPU,
        /// <summary>Heap pressure; MemoryManager works on it by itself, so no test action is hooked here.</summary>
        Memory
    }
}
