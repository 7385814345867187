using UnityEngine;
using UnityEngine.SceneManagement;

namespace dalvara.RTO
{
    /// <summary>
    /// Helpers the optimizers call on engine types: emission changes on a ParticleSystem go through a
    /// copy of its emission module, and the scene's size comes from its renderers.
    /// </summary>
    public static class Extensions
    {
        #region ParticleSystem

        /// <summary>
        /// Puts back a whole emission rate, as saved by ParticleOptimizer.RefreshParticles.
        /// </summary>
        public static void SetEmissionRate(this ParticleSystem particleSystem, ParticleSystem.MinMaxCurve emissionRate)
        {
            ParticleSystem.EmissionModule emission = particleSystem.emission;
            emission.rate = emissionRate;
        }

        /// <summary>
        /// Sets a constant rate. Two constants keep their ratio: 10..20 set to 40 becomes 20..40.
        /// </summary>
        public static void SetEmissionRate(this ParticleSystem particleSystem, float emissionRate)
        {
            ParticleSystem.EmissionModule emission = particleSystem.emission;
            ParticleSystem.MinMaxCurve rate = emission.rate;
            if (rate.mode == ParticleSystemCurveMode.TwoConstants && rate.constantMax != 0)
            {
                rate.constantMin *= emissionRate / rate.constantMax;
                rate.constantMax = emissionRate;
            }
            else
            {
                rate = new ParticleSystem.MinMaxCurve(emissionRate);
            }
            emission.rate = rate;
        }

        /// <summary>
        /// Scales a curve rate: the curve is kept and its multiplier becomes the scalar.
        /// </summary>
        public static void SetCurveScalar(this ParticleSystem particleSystem, float scalar)
        {
            ParticleSystem.EmissionModule emission = particleSystem.emission;
            ParticleSystem.MinMaxCurve rate = emission.rate;
            rate.curveMultiplier = scalar;
            emission.rate = rate;
        }

        #endregion

        #region Scene

        /// <summary>
        /// The box around every renderer on the scene's active objects; an empty box at the origin
        /// when there is none.
        /// </summary>
        public static Bounds SceneBounds(this Scene scene)
        {
            Bounds bounds = new Bounds(Vector3.zero, Vector3.zero);
            bool first = true;
            foreach (GameObject root in scene.GetRootGameObjects())
            {
                foreach (Renderer renderer in root.GetComponentsInChildren<Renderer>())
                {
                    if (first)
                    {
                        bounds = renderer.bounds;
                        first = false;
                    }
                    else
                    {
                        bounds.Encapsulate(renderer.bounds);
                    }
                }
            }
            return bounds;
        }

        #endregion
    }
}
