/*
 * Scales particle emission in 0.1 steps between minQuality and 1, driven by the CPU test's
 * increase and decrease actions. Every 31 seconds, starting immediately, RefreshParticles restores
 * the recorded emission and max-particle values of the previous set of systems. It then finds the
 * systems again and records their current values. SetParticlesQuality scales from the recorded
 * values, so repeated steps replace rather than compound each other where that path is taken. The
 * two arrays are parallel to particleSystems by index.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

namespace dalvara.RTO
{
    [RequireComponent(typeof(OptimizerManager))]
    public class ParticleOptimizer : MonoBehaviour
    {
        //GAMEOBJECT
        List<ParticleSystem> particleSystems;

        //The original emission and maximum particles are kept so they can be restored
        //each time the particle systems are refreshed.
        ParticleSystem.MinMaxCurve[] originalParticleEmission;
        /// <summary>
        /// Recorded at each refresh and written back by BackOriginalValues; SetParticlesQuality
        /// does not change max particles.
        /// </summary>
        int[] originalMaxParticle;

        /// <summary>
        /// Starts at full quality; DecreaseOverallParticleQuality never takes it below minQuality.
        /// </summary>
        float overAllParticleQuality = 1f;

        public float minQuality = 0.5f;
        OptimizerManager optimizerManager;
        private void OnEnable()
        {
            optimizerManager = GetComponent<OptimizerManager>();
        }
        void Start()
        {
            InvokeRepeating("RefreshParticles",0f,31f);

            // Subscribing by BottleNeck index relies on the manager's list still being in enum
            // order when Start runs.
            optimizerManager.tests[(int)BottleNeck.CPU].increaseAction += IncreaseOverallParticleQuality;
            optimizerManager.tests[(int)BottleNeck.CPU].decreaseAction += DecreaseOverallParticleQuality;
        }
        public void RefreshParticles()
        {
            // particleSystems is null only before the first refresh, when there is nothing to
            // restore.
            if (particleSystems != null)
            {
                BackOriginalValues();
            }
            particleSystems = FindObjectsOfType<ParticleSystem>().ToList();
            originalParticleEmission = new ParticleSystem.MinMaxCurve[particleSystems.Count];
            originalMaxParticle = new int[particleSystems.Count];
            // Values are read after the restore above, so systems that were already tracked record
            // their restored values.
            for (int i = 0; i < particleSystems.Count; i++)
            {
                originalParticleEmission[i] = particleSystems[i].emission.rate;
                originalMaxParticle[i] = particleSystems[i].maxParticles;
            }
            //ReCreate list
            //Backup Original Settings
        }
        void BackOriginalValues()
        {
            for (int i = 0; i < particleSystems.Count; i++)
            {
                // Destroyed systems are skipped; their array slots stay aligned with the list
                // until the next refresh.
                if (particleSystems[i] == null)
                {
                    continue;
                }
                particleSystems[i].SetEmissionRate(originalParticleEmission[i]);
                particleSystems[i].maxParticles = originalMaxParticle[i];
            }
        }
        void SetParticlesQuality()
        {
            for (int i = 0; i < particleSystems.Count; i++)
            {
                if (particleSystems[i]==null)
                {
                    continue;
                }

                // For constant rates above 50, emission is scaled by quality squared, so 100 at
                // 0.5 becomes 25. Lower constant rates are scaled linearly, but only while the
                // system's current rate is above 10. For example, 30 at 0.7 becomes 21, and a rate
                // already down to 10 or less is left as it is.
                if (originalParticleEmission[i].mode== ParticleSystemCurveMode.Constant||originalParticleEmission[i].mode == ParticleSystemCurveMode.TwoConstants)
                {
                    if (originalParticleEmission[i].constantMax>50)
                    {
                        particleSystems[i].SetEmissionRate(originalParticleEmission[i].constantMax* overAllParticleQuality * overAllParticleQuality);
                    }
                    else if (particleSystems[i].emission.rate.constantMax >10)
                    {
                        particleSystems[i].SetEmissionRate(originalParticleEmission[i].constantMax * overAllParticleQuality);
                    }
                }
                else
                {
                    // For curve modes, only systems whose recorded constantMax exceeds 10 have the
                    // quality passed to SetCurveScalar.
                    if (originalParticleEmission[i].constantMax>10)
                    {
                        particleSystems[i].SetCurveScalar(overAllParticleQuality);
                    }
                }
            }
        }

        void IncreaseOverallParticleQuality()
        {
            overAllParticleQuality += 0.1f;
            if (overAllParticleQuality>1)
            {
                overAllParticleQuality = 1;
            }
            SetParticlesQuality();
        }
        void DecreaseOverallParticleQuality()
        {
            overAllParticleQuality -= 0.1f;
            // The floor is minQuality rather than 0, so emission is never scaled away entirely.
            if (overAllParticleQuality < minQuality)
            {
                overAllParticleQuality = minQuality;
            }
            SetParticlesQuality();
        }
    }
}
