/*
 * Scales shadows, reflection bounces, GI update threshold and realtime reflection probe rendering
 * from two quality values in the 0 to 1 range, both starting at 0.5. Start collects lights and
 * probes and records which shadow types the collected lights use. It then subscribes step handlers
 * to the MainCamera and GPU tests of OptimizerManager, so each 0.1 change is driven by the
 * manager's coroutine. Probe handlers are subscribed unless every probe found was baked. Each
 * handler clamps its value and reapplies settings based on the main camera's current position.
 */
using System.Collections.Generic;
using System;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using Random = UnityEngine.Random;
using UnityEngine;
using static UnityEngine.Object;

namespace dalvara.RTO
{
    [RequireComponent(typeof(OptimizerManager))]
    public class LightOptimizer : MonoBehaviour
    {
        OptimizerManager optimizerManager;

        /// <summary>
        /// Set in Start if any collected light had soft or hard shadows at that time;
        /// SetLightQuality never assigns a shadow type that no light started with.
        /// </summary>
        bool softShadowAllowed;
        bool hardShadowAllowed;

        [Tooltip("Check this if we can adjust the Shadow Mode at runtime.")]
        public bool canChangeShadowMode;

        [Tooltip("Check this if you`re creating lights or reflection probes at Runtime")]
        public bool isCreatingLightsAtRuntime;

        List<Light> lights = new List<Light>();
        List<ReflectionProbe> reflectionProbes = new List<ReflectionProbe>();

        //When creating lights or reflection probes at Runtime we must refresh Lights or Reflection Probes
        private float overAllLightQuality = 0.5f;
        /// <summary>
        /// Quality for realtime reflection probes, stepped by 0.1 and clamped to 0..1 like the
        /// light quality.
        /// </summary>
        private float overAllReflectionProbesQuality = 0.5f;

        /// <summary>
        /// Becomes true once RefreshLights finds probes and every one of them is baked. From then
        /// on, probes are neither collected nor rendered, and Start skips the probe handlers.
        /// </summary>
        bool useBakedReflectionProbeOnly;


        /// <summary>
        /// Bounce count captured at the end of Start; SetLightQuality scales from this value rather
        /// than from the current setting.
        /// </summary>
        int initialReflectionBounceNumber;

        private void OnEnable()
        {
            optimizerManager = GetComponent<OptimizerManager>();
        }
        void Start()
        {
            //Lights
            if (isCreatingLightsAtRuntime)
            {
                RefreshLights();
                // When lights or probes are created at runtime, the scene is scanned once now and
                // again every 67 seconds.
                InvokeRepeating("RefreshLights",67f,67f);
            }
            else
            {
                RefreshLights();
            }

            
            //Determine if Soft Light is Allowed
            for (int i = 0; i < lights.Count; i++)
            {
                // Only lights collected at Start decide which shadow modes are allowed; lights
                // found in later refreshes do not change the flags.
                if (lights[i].shadows == LightShadows.Soft)
                {
                    softShadowAllowed = true;
                }
                if (lights[i].shadows == LightShadows.Hard)
                {
                    hardShadowAllowed = true;
                }
            }


            // Indexing tests by the BottleNeck value works because OptimizerManager adds them in
            // enum order and does not sort the list until its coroutine's first loop, which starts
            // after a delay.
            optimizerManager.tests[(int)BottleNeck.MainCamera].increaseAction += IncreaseLightsQuality;
            optimizerManager.tests[(int)BottleNeck.MainCamera].decreaseAction += DecreaseLightsQuality;

            optimizerManager.tests[(int)BottleNeck.GPU].increaseAction += IncreaseLightsQuality;
            optimizerManager.tests[(int)BottleNeck.GPU].decreaseAction += DecreaseLightsQuality;
            if (!useBakedReflectionProbeOnly)
            {
                //Reflection Probes
                for (int i = 0; i < reflectionProbes.Count; i++)
                {
                    // Each realtime probe is rendered once up front. Individual-face time slicing
                    // then spreads later renders across frames.
                    reflectionProbes[i].RenderProbe();
                    reflectionProbes[i].timeSlicingMode = ReflectionProbeTimeSlicingMode.IndividualFaces;
                }

                optimizerManager.tests[(int)BottleNeck.MainCamera].increaseAction += IncreaseReflectionProbesQuality;
                optimizerManager.tests[(int)BottleNeck.MainCamera].decreaseAction += DecreaseReflectionProbesQuality;

                optimizerManager.tests[(int)BottleNeck.GPU].increaseAction += IncreaseReflectionProbesQuality;
                optimizerManager.tests[(int)BottleNeck.GPU].decreaseAction += DecreaseReflectionProbesQuality;
            }

            //Indirect Light
            DynamicGI.synchronousMode = false;
            // The bounce count is read after the handlers are subscribed, so it is the scene's
            // starting value.
            initialReflectionBounceNumber = RenderSettings.reflectionBounces;
        }
        void RefreshLights()
        {
            // Directional and area lights are dropped, so the shadow and distance logic only
            // touches the remaining local light types.
            lights.AddRange(FindObjectsOfType<Light>());
            lights.RemoveAll(item => item.type == LightType.Directional || item.type == LightType.Area);

            if (!useBakedReflectionProbeOnly)
            {
                reflectionProbes.AddRange(FindObjectsOfType<ReflectionProbe>());

                int originalProbesAmount = reflectionProbes.Count;
                // RemoveAll returns how many probes it removed; if that equals a non-zero count,
                // every probe found was baked.
                int removedProbesAmount = reflectionProbes.RemoveAll(item => item.mode == UnityEngine.Rendering.ReflectionProbeMode.Baked);
                if (originalProbesAmount > 0 && originalProbesAmount == removedProbesAmount)
                {
                    useBakedReflectionProbeOnly = true;
                }
            }
        }


        /// <summary>
        /// Use it if you want to override done parameter, call after you done what you want.
        /// </summary>
        public void SetLightQuality()
        {
            // Thresholds grow with quality. At 0.5 lights beyond 500 have no shadows and the 250 value
            // limits the hard-versus-soft split.
            if (canChangeShadowMode)
            {
                // At quality 0.3, lights beyond 300 units lose shadows, lights closer than 150 get
                // soft shadows, and those between get hard shadows. Each falls back toward None
                // when its type is not allowed.
                float noShadowDistance = overAllLightQuality * 1000;
                float softShadowDistance = overAllLightQuality * 500;

                // Destroyed lights compare equal to null under Unity's equality operator, so they
                // are pruned before positions are read.
                lights.RemoveAll(item => item == null);

                for (int i = 0; i < lights.Count; i++)
                {
                    float distanceBetweenCameraAndTheLight = Vector3.Distance(Camera.main.transform.position, lights[i].transform.position);
                    if (noShadowDistance < distanceBetweenCameraAndTheLight)
                    {
                        lights[i].shadows = LightShadows.None;
                    }
                    else
                    {
                        if (softShadowDistance > distanceBetweenCameraAndTheLight)
                        {
                            // Soft shadows fall back to hard, then to none, depending on which
                            // types the scene started with.
                            if (softShadowAllowed)
                            {
                                lights[i].shadows = LightShadows.Soft;
                            }
                            else
                            {
                                if (hardShadowAllowed)
                                {
                                    lights[i].shadows = LightShadows.Hard;
                                }
                                else
                                {
                                    lights[i].shadows = LightShadows.None;
                                }

                            }

                        }
                        else
                        {
                            if (hardShadowAllowed)
                            {
                                lights[i].shadows = LightShadows.Hard;
                            }
                            else
                            {
                                lights[i].shadows = LightShadows.None;
                            }
                        }
                    }
                }
            }

            // Only scenes that started with more than one bounce are scaled. For example, 4
            // bounces at quality 0.6 gives RoundToInt(2.4) = 2.
            if (initialReflectionBounceNumber > 1)
            {
                RenderSettings.reflectionBounces = Mathf.RoundToInt(initialReflectionBounceNumber*overAllLightQuality);
            }

            // At very low quality, close-fit shadow projection is switched to stable fit; no
            // branch switches it back when quality rises.
            if (overAllLightQuality<0.1f && QualitySettings.shadowProjection==ShadowProjection.CloseFit)
            {
                QualitySettings.shadowProjection = ShadowProjection.StableFit;
            }

            // The threshold goes from 0 at quality 1 to 4 at quality 0; quality 0.5 gives 2.
            DynamicGI.updateThreshold = ((1f - overAllLightQuality) * 4);
        }

        public void SetReflectionProbesQuality()
        {
            // Quality 0.5 renders probes within 500 units of the main camera.
            float probeRenderDistance = overAllReflectionProbesQuality * 1000;

            // Besides destroyed probes, this also drops any probe whose mode has become Baked
            // since it was collected.
            reflectionProbes.RemoveAll(item => item == null|| item.mode== ReflectionProbeMode.Baked);

            for (int i = 0; i < reflectionProbes.Count; i++)
            {
                float distanceBetweenCameraAndTheProbe = Vector3.Distance(Camera.main.transform.position, reflectionProbes[i].transform.position);

                // Probes at or beyond the render distance are not re-rendered and keep their last
                // result.
                if (distanceBetweenCameraAndTheProbe < probeRenderDistance)
                {
                    reflectionProbes[i].timeSlicingMode = ReflectionProbeTimeSlicingMode.IndividualFaces;
                    reflectionProbes[i].RenderProbe();
                }
            }
        }

        public void IncreaseLightsQuality()
        {
            // Each call moves quality by 0.1, clamps it to 1, and immediately reapplies the light
            // settings.
            overAllLightQuality += 0.1f;
            if (overAllLightQuality > 1f)
            {
                overAllLightQuality = 1;
            }
            SetLightQuality();

        }
        public void DecreaseLightsQuality()
        {
            // Clamped at 0, where shadows are limited to lights essentially at the camera and the
            // GI threshold is at its maximum of 4.
            overAllLightQuality -= 0.1f;
            if (overAllLightQuality < 0f)
            {
                overAllLightQuality = 0;
            }
            SetLightQuality();
        }

        public void IncreaseReflectionProbesQuality()
        {
            // Raising probe quality widens the render distance by 100 units per step and
            // re-renders every probe inside it.
            overAllReflectionProbesQuality += 0.1f;
            if (overAllReflectionProbesQuality > 1f)
            {
                overAllReflectionProbesQuality = 1;
            }
            SetReflectionProbesQuality();

        }
        public void DecreaseReflectionProbesQuality()
        {
            overAllReflectionProbesQuality -= 0.1f;
            if (overAllReflectionProbesQuality < 0f)
            {
                overAllReflectionProbesQuality = 0;
            }
            SetReflectionProbesQuality();
        }
    }
}
