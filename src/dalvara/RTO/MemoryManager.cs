/*
 * Forces garbage collections at moments chosen by settings: once at Start, every 30th frame when
 * HighMemoryAllocation is set, and when time scale changes to 0, which is checked once per second.
 * Each forced collection in the frame and pause paths, and the optional heap warm-up, sets
 * OptimizerManager.isUpdated. This makes the manager and ContingencyLayer hold off until the next
 * FPS measurement.
 */
using UnityEngine;

namespace dalvara.RTO
{
    [RequireComponent(typeof(OptimizerManager))]
    public class MemoryManager : MonoBehaviour
    {
        [Tooltip("Check if you have long periods of gameplay, allocating small blocks frequently but these blocks will be in use only briefly.")]
        public bool HighMemoryAllocation;
        OptimizerManager optimizerManager;
        [Tooltip("Pool system creates a Large Heap so we don`t need to create. Check if you are using any Pool System. If you aren`t you should consider to use one.")]
        public bool usingPolling = true;

        float timeScaleOldValue = 1f;
        private void Start()
        {
            optimizerManager = GetComponent<OptimizerManager>();
            System.GC.Collect();
            if (!usingPolling)
            {
                // The warm-up allocates 1024 arrays of 1024 bytes, about 1 MiB, and then drops
                // every reference so the heap grows once early.
                CreateBigHeap();
            }
            InvokeRepeating("CheckPause",1f,1f);
        }
        void CreateBigHeap()
        {
            //Like Pool, making allocation at the first enchance Big Heap Pass Threshold
            object[] objects = new object[1024];
            optimizerManager.isUpdated = true;
            for (int i = 0; i < 1024; i++)
            {
                objects[i] = new byte[1024];
            }
            objects = null;
        }
        void Update()
        {
            if (HighMemoryAllocation)
            {
                SmallHeapStrategy();
            }
        }
        void SmallHeapStrategy()
        {
            // Runs on frames whose count is a multiple of 30.
            if (Time.frameCount % 30 == 0)
            {
                optimizerManager.isUpdated = true;
                System.GC.Collect();
            }
            //Call garbage collection
            //It does so every 30 frames
        }
        void CheckPause()
        {
            // Comparing against the previous check's value means a collection happens once on
            // entering pause, not on every second while paused.
            if (Time.timeScale==0 && Time.timeScale!= timeScaleOldValue)
            {
                optimizerManager.isUpdated = true;
                System.GC.Collect();
            }
            timeScaleOldValue = Time.timeScale;
        }
    }
}
