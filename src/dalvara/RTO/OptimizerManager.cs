/*
 * Runs the adaptive loop. It keeps one BottleneckTest per BottleNeck value, each with a vote count
 * and increase and decrease actions that other components subscribe to. Start seeds votes from
 * hardware and memory readings, then starts the Optimize coroutine. Each pass picks a test at
 * random weighted by votes and waits for the profiler's next FPS measurement, whose Reset event
 * clears isUpdated. If FPS is outside desiredFPS plus or minus desiredFPSRange, it invokes that
 * test's action, waits for the frame time to change, and adjusts votes by the result. isUpdated is
 * the shared flag through which this loop, ContingencyLayer and MemoryManager take turns.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace dalvara.RTO
{

    [RequireComponent(typeof(RealTimeProfiler))]
    public class OptimizerManager : MonoBehaviour
    {
        bool debug;
        RealTimeProfiler realTimeProfiler;

        /// <summary>
        /// minFPS and maxFPS are read only by ContingencyLayer; desiredFPS and desiredFPSRange set
        /// the dead band for both loops.
        /// </summary>
        public int minFPS = 20;
        public int maxFPS = 40;
        public int desiredFPS = 30;
        public int desiredFPSRange = 5;

        /// <summary>
        /// Starts true so no component acts until the first FPS measurement triggers Reset and
        /// clears it.
        /// </summary>
        [HideInInspector] public bool isUpdated = true;

        /// <summary>
        /// OnEnable adds one BottleneckTest per BottleNeck value, cast from the index.
        /// </summary>
        [HideInInspector] public List<BottleneckTest> tests = new List<BottleneckTest>(5);

        private void Awake()
        {
            // -1 removes any explicit frame cap and leaves the platform default, so FPS readings
            // reflect what the device can do.
            Application.targetFrameRate = -1;
        }
        private void OnEnable()
        {
            // One test for each of the five BottleNeck values. Re-enabling adds five more tests
            // each time.
            for (int i = 0; i < 5; i++)
            {
                tests.Add(new BottleneckTest((BottleNeck)i));
            }

            realTimeProfiler = GetComponent<RealTimeProfiler>();
            // The profiler raises Reset after each FPS measurement, which re-opens the single
            // change slot.
            realTimeProfiler.Reset.AddListener(Reset);
            
        }

        // Start is called before the first frame update
        void Start()
        {
            ElectTestOrder();
            StartCoroutine("Optimize");
        }

        void ElectTestOrder()
        {
            // One core adds 2 CPU votes, two cores add 1, and more cores add none.
            if (SystemInfo.processorCount<3)
            {
                if (SystemInfo.processorCount < 2)
                {
                    tests[(int)BottleNeck.CPU].Votes += 1;
                }
                tests[(int)BottleNeck.CPU].Votes += 1;
            }

            //Unity and mono heap pressure
            if (realTimeProfiler.monoMemoryPercent > 0.5f || realTimeProfiler.unityMemoryPercent > 0.5f)
            {
                tests[(int)BottleNeck.Memory].Votes++;
            }

            if (SystemInfo.graphicsShaderLevel<30)
            {
                tests[(int)BottleNeck.MainCamera].Votes++;
                tests[(int)BottleNeck.Shader].Votes++;
            }

            if (SystemInfo.graphicsMemorySize < 512)
            {
                tests[(int)BottleNeck.GPU].Votes++;
            }

            
            if ((realTimeProfiler.SPF) / desiredFPS > 0.8f)
            {
                tests[(int)BottleNeck.CPU].Votes++;
                tests[(int)BottleNeck.MainCamera].Votes++;
            }
            
        }
        private void Reset()
        {
            isUpdated = false;
        }
        IEnumerator Optimize()
        {
            // The first wait lets the profiler complete at least one FPS measurement before any
            // decision.
            yield return new WaitForSeconds(realTimeProfiler.frequency);

            while (true)
            {

                // After this sort, list positions no longer match BottleNeck values; selectedIndex
                // and the vote updates refer to sorted positions.
                tests = tests.OrderByDescending(x=>x.Votes).ToList();

                int selectedIndex = Choose(tests);
                if (debug)
                {
                    print("Last Bottleneck called by RTO: "+tests[selectedIndex].bottleneck);
                }
                
                yield return new WaitForSeconds(realTimeProfiler.frequency);
                // Yields frame by frame until Reset clears the flag, so only one change is in
                // flight at a time.
                while (isUpdated)
                {
                    yield return 0;//Only 1 test is made at once
                }

                // With desiredFPS 30 and range 5, FPS 40 invokes the increase action and FPS 20
                // the decrease action; anything from 25 to 35 changes nothing.
                if (realTimeProfiler.FPS > desiredFPS + desiredFPSRange)
                {
                    isUpdated = true;
                    float spfBeforeChange = realTimeProfiler.SPF;
                    tests[selectedIndex].increaseAction?.Invoke();
                    
                    // Yields until the frame time reading differs from the one taken just before
                    // the action ran.
                    while (spfBeforeChange==realTimeProfiler.SPF|| spfBeforeChange == realTimeProfiler.lastSPF)
                    {
                        yield return 0;
                    }
                    // After an increase, a lower frame time takes 2 votes from the chosen test and
                    // gives 1 to every other test. Otherwise, the chosen test gains 1.
                    if (realTimeProfiler.SPF< spfBeforeChange)
                    {
                        //Success
                        for (int i=0;i<tests.Count;i++)
                        {
                            tests[i].Votes += (selectedIndex == i ? -2 : 1);
                        }
                    }
                    else
                    {
                        tests[selectedIndex].Votes += 1;
                    }
                }
                else if (realTimeProfiler.FPS < desiredFPS - desiredFPSRange)
                {
                    isUpdated = true;
                    float spfBeforeChange = realTimeProfiler.SPF;
                    tests[selectedIndex].decreaseAction?.Invoke();

                    while (spfBeforeChange == realTimeProfiler.SPF || spfBeforeChange == realTimeProfiler.lastSPF)
                    {
                        yield return 0;
                    }
                    // After a decrease, a higher frame time gives the chosen test 1 vote.
                    // Otherwise, the chosen test loses 2 and every other test gains 1.
                    if (realTimeProfiler.SPF > spfBeforeChange)
                    {
                        tests[selectedIndex].Votes += 1;
                    }
                    else
                    {
                        for (int i = 0; i < tests.Count; i++)
                        {
                            tests[i].Votes += (selectedIndex == i ? -2 : 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Roulette-wheel choice weighted by votes. With votes [3,1,0,0,0], the point lies in 0..4;
        /// below 3 picks index 0, and from 3 up picks index 1. When no slot takes the point, such
        /// as when every vote is 0, the last index is returned.
        /// </summary>
        int Choose(List<BottleneckTest> probs)
        {
            int total = 0;
            foreach (BottleneckTest elem in probs)
            {
                total += elem.Votes;
            }
            float randomPoint = UnityEngine.Random.value * total;
            for (int i = 0; i < probs.Count; i++)
            {
                if (randomPoint < probs[i].Votes)
                {
                    return i;
                }
                else
                {
                    randomPoint -= probs[i].Votes;
                }
            }
            return probs.Count - 1;
        }



        private void OnGUI()
        {
            if (debug)
            {
                GUILayout.BeginVertical("box");
                for (int i = 0; i < tests.Count; i++)
                {
                    GUILayout.Label(i + ": " + tests[i].bottleneck.ToString() + " Votes: " + tests[i].Votes);
                }
                GUILayout.EndVertical();
            }
        }

        private void OnDestroy()
        {
            // Unsubscribes so a destroyed manager no longer receives the profiler's Reset event.
            realTimeProfiler.Reset.RemoveListener(Reset);
        }
    }
}
