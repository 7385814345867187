/*
 * Acts as a coarse fallback that steps Unity's overall quality level up or down. OnEnable restores
 * a quality level saved for the scene, or estimates one from the hardware when none is saved. Each
 * frame, Update compares the profiler's FPS against OptimizerManager's bounds. It acts only while
 * the manager's isUpdated flag is clear, and it sets that flag whenever it changes the level, so
 * it takes turns with the manager's coroutine and MemoryManager. A step needs one qualifying frame
 * to arm it and a later qualifying frame to carry it out. OnDestroy writes the current level back
 * under the same per-scene key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace dalvara.RTO
{
    [RequireComponent(typeof(OptimizerManager))]
    public class ContingencyLayer : MonoBehaviour
    {
        public bool criticalChangeAllowed = true;

        bool debug = false;
        RealTimeProfiler realTimeProfiler;
        OptimizerManager optimizerManager;

        bool enableToIncrease;
        bool enableToDecrease;

        /// <summary>
        /// Holds 5 only until OnEnable reads the real count of quality names; Update uses count
        /// minus one as the top level it may not exceed.
        /// </summary>
        int qualitysettingslength = 5;

        private void OnEnable()
        {
            realTimeProfiler = GetComponent<RealTimeProfiler>();
            optimizerManager = GetComponent<OptimizerManager>();
            qualitysettingslength = UnityEngine.QualitySettings.names.Length;
            Load();
        }

        void Load()
        {
            // The key is the scene name plus a fixed suffix, the same format Save writes. The
            // hardware estimate is evaluated as the default argument and is used only when no
            // value is stored.
            int index = PlayerPrefs.GetInt(Application.loadedLevelName + "_QualitySettingsIndex", ElectInitialQualitySettingsValue());
            UnityEngine.QualitySettings.SetQualityLevel(index, true);
        }
        /// <summary>
        /// Scores the hardware from 0 to 4: one point each for more than 2 and more than 4
        /// processors, and one each for shader level above 20 and above 30. It then averages that
        /// score with the current level using integer division. For example, 6 cores and shader
        /// level 45 score 4; with current level 3 this gives (4+3)/2 = 3.
        /// </summary>
        int ElectInitialQualitySettingsValue()
        {
            int qualityrank = 0;
            if (SystemInfo.processorCount > 2)
            {
                qualityrank++;
                if (SystemInfo.processorCount > 4)
                {
                    qualityrank++;
                }
            }

            if (SystemInfo.graphicsShaderLevel>20)
            {
                qualityrank++;
                if (SystemInfo.graphicsShaderLevel > 30)
                {
                    qualityrank++;
                }
            }
           return (qualityrank + UnityEngine.QualitySettings.GetQualityLevel()) / 2;
        }
        // Update is called once per frame
        void Update()
        {
            // isUpdated stays set until the profiler's next FPS measurement makes OptimizerManager
            // clear it, so nothing happens while another change is pending.
            if (optimizerManager.isUpdated)
            {
                return;
            }

            float actuallyFPS = realTimeProfiler.FPS;
            // With desiredFPS 30 and range 5, any FPS strictly between 25 and 35 returns here, and
            // both arming flags keep whatever state they had.
            if (actuallyFPS < optimizerManager.desiredFPS + optimizerManager.desiredFPSRange &&
                actuallyFPS > optimizerManager.desiredFPS - optimizerManager.desiredFPSRange)
            {
                return;
            }

            // Level 0 cannot go lower. The first qualifying frame only arms enableToDecrease; the
            // next qualifying frame that finds isUpdated clear performs the drop and disarms it.
            if (actuallyFPS < optimizerManager.minFPS && UnityEngine.QualitySettings.GetQualityLevel()!=0)
            {
                if (enableToDecrease)
                {
                    optimizerManager.isUpdated = true;
                    enableToDecrease = false;
                    // Below 10 FPS the drop passes true, which lets Unity apply the expensive
                    // quality changes immediately.
                    if (actuallyFPS < 10 && criticalChangeAllowed)
                    {
                        QualitySettings.DecreaseLevel(true);
                        Debug.LogWarning("Critical Quality Level: Decreasing Quality Level");
                        return;
                    }
                    QualitySettings.DecreaseLevel();
                    Debug.Log("Serious Quality Level: Decreasing Quality Level");
                }
                else
                {
                    enableToDecrease = true;
                }
            }
            else if (actuallyFPS > optimizerManager.maxFPS)
            {
                // The top level is the quality name count minus one; at that level no increase is
                // armed or made.
                if (UnityEngine.QualitySettings.GetQualityLevel() != qualitysettingslength - 1)
                {
                    if (enableToIncrease)
                    {
                        optimizerManager.isUpdated = true;
                        enableToIncrease = false;
                        // Above 70 FPS the step also applies the expensive changes; between maxFPS
                        // and 70 it uses the default overload.
                        if (actuallyFPS > 70&& criticalChangeAllowed)
                        {
                            QualitySettings.IncreaseLevel(true);
                            Debug.LogWarning("Critical Quality Level: Increasing Quality Level");
                            return;
                        }
                        QualitySettings.IncreaseLevel();
                        Debug.Log("Serious Quality Level: Increasing Quality Level");
                        return;
                    }
                    else
                    {
                        enableToIncrease = true;
                    }
                }
            }
        }

        private void OnGUI()
        {
            if (debug)
            {
                GUILayout.BeginVertical("box");
                GUILayout.Label("Current overall quality Level is: " + UnityEngine.QualitySettings.GetQualityLevel());
                GUILayout.EndVertical();
            }
        }

        private void OnDestroy()
        {
            Save();
        }

        void Save()
        {
            // Uses the active scene's name, so the saved value is keyed per scene just as Load
            // reads it.
            PlayerPrefs.SetInt(SceneManager.GetActiveScene().name + "_QualitySettingsIndex", UnityEngine.QualitySettings.GetQualityLevel());
        }
    }
}
