/*
 * Measures performance for the other components. Every frequency seconds it computes FPS from the
 * frames and real time elapsed since the previous measurement, raises Reset, and refreshes Mono
 * and Unity memory-use ratios. Every frame it records frame time. OptimizerManager listens to
 * Reset to clear isUpdated and reads FPS, SPF and the memory ratios; ContingencyLayer reads FPS.
 * Optional on-screen panels show these values.
 */
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.Rendering;
using UnityEngine.Events;

namespace dalvara.RTO
{
    public class RealTimeProfiler : MonoBehaviour
    {
        [Tooltip("Frequency is the amount of time in seconds to evaluate the need of change. So we measure FPS and memory based on that number and it`s also used to call our optimizators")]
        public float frequency = 1;

        bool debug = false;


        public bool showFPS;
        public bool showSPF;
        /// <summary>
        /// FPS stays 0 until the first measurement, one frequency interval after Start.
        /// </summary>
        [HideInInspector] public float FPS;
        [HideInInspector] public float lastFPS;
        [HideInInspector] public float SPF;
        [HideInInspector] public float lastSPF;
        [HideInInspector] public float averageSPF;

        [HideInInspector] 
        public UnityEvent Reset;

        int lastFrameCount;
        float lastTime;

        //Variables Only Internal Use
        [HideInInspector]
        public uint allocatedMonoMemory;
        [HideInInspector]
        public uint totalMonoHeapSize;
        [HideInInspector]
        public float monoMemoryPercent;
        [HideInInspector]
        public uint allocatedUnityMemory;
        [HideInInspector]
        public uint totalUnityHeapSize;
        [HideInInspector]
        public float unityMemoryPercent;


        void Awake()
        {
            //Done before the first frame so the first FPS measure starts here.
            lastFrameCount = Time.frameCount;
            lastTime = Time.realtimeSinceStartup;
            // Memory ratios are filled in Awake so OptimizerManager can read them when its Start
            // seeds votes.
            CalculateMemoryUse();
        }
        void Start()
        {
            // Both measurements first run one interval after Start, then repeat at that interval.
            InvokeRepeating("GetFPS",frequency,frequency);
            InvokeRepeating("CalculateMemoryUse", frequency, frequency);
        }

        // Update is called once per frame
        void Update()
        {
            GetSPF();
        }
        public void GetFPS()
        {
            lastFPS = FPS;
            // Uses real time, so time scale does not affect it; 90 frames over 1.5 seconds gives
            // 60 FPS.
            FPS = (Time.frameCount-lastFrameCount)/(Time.realtimeSinceStartup-lastTime);
            
            lastFrameCount = Time.frameCount;
            lastTime = Time.realtimeSinceStartup;
            
            // Raised after the baseline is reset, so listeners see a completed measurement.
            Reset.Invoke();
        }
        void GetSPF()
        {
            // Reads the scaled frame time for the current frame; lastSPF still holds the previous
            // frame's value at this point.
            SPF = Time.deltaTime;

            // Averages this frame and the previous one; 0.016 and 0.020 give 0.018.
            averageSPF = (SPF + lastSPF) * 0.5f;
            lastSPF = SPF;
        }
        
        public void CalculateMemoryUse()
        {
            allocatedMonoMemory = Profiler.GetMonoUsedSize();
            totalMonoHeapSize = Profiler.GetMonoHeapSize();
            // The fraction of the Mono heap in use; 48 MB used of a 64 MB heap gives 0.75.
            monoMemoryPercent = (float)allocatedMonoMemory / (float)totalMonoHeapSize;

            allocatedUnityMemory = Profiler.GetTotalAllocatedMemory();
            totalUnityHeapSize = Profiler.GetTotalReservedMemory();
            // Allocated memory divided by memory reserved by Unity; OptimizerManager adds a Memory
            // vote when either ratio exceeds 0.5.
            unityMemoryPercent = (float)allocatedUnityMemory / (float)totalUnityHeapSize;
        }

        private void OnGUI()
        {
            // Nothing is drawn unless at least one flag is set; debug is private and starts false.
            if (debug || showFPS || showSPF)
            {
                GUILayout.BeginVertical( "box");
                if (debug)
                {
                    GUILayout.BeginHorizontal( "box");
                    GUILayout.Label("Device Model: " + Application.unityVersion);
                    GUILayout.Label("Device Model: " + SystemInfo.deviceModel);
                    GUILayout.Label("Device Name: " + SystemInfo.deviceName);
                    GUILayout.EndHorizontal();
                    GUILayout.BeginHorizontal( "box");
                    GUILayout.Label("Processor Count: " + SystemInfo.processorCount);
                    GUILayout.Label("Processor Type: " + SystemInfo.processorType);
                    GUILayout.EndHorizontal();
                    GUILayout.BeginHorizontal( "box");
                    GUILayout.Label("GPU Name: " + SystemInfo.graphicsDeviceName);
                    GUILayout.Label("GPU Vendor: " + SystemInfo.graphicsDeviceVendor);
                    GUILayout.Label("Graphic Memory Size: " + SystemInfo.graphicsMemorySize);
                    GUILayout.Label("ShaderLevel: " + SystemInfo.graphicsShaderLevel);
                    GUILayout.EndHorizontal();
                    GUILayout.BeginHorizontal( "box");
                    GUILayout.Label("MemorySize: " + SystemInfo.systemMemorySize);
                    GUILayout.Label("Percent of Mono memory Used: " + monoMemoryPercent * 100);
                    GUILayout.Label("Percent of Unity memory Used: " + unityMemoryPercent * 100);
                    GUILayout.EndHorizontal();
                }
                if (showFPS)
                {
                    GUILayout.BeginHorizontal( "box");
                    GUILayout.Label("Quality Index: " + QualitySettings.GetQualityLevel());
                    GUILayout.Label("Current FPS: " + FPS);
                    GUILayout.Label("Last FPS: " + lastFPS);
                    GUILayout.EndHorizontal();
                }
                if (showSPF)
                {
                    GUILayout.BeginHorizontal("box");
                    GUILayout.Label("Current SPF: " + SPF);
                    GUILayout.Label("Average SPF: " + averageSPF);
                    GUILayout.EndHorizontal();
                }

                GUILayout.EndVertical();
            }
        }
    }
}
