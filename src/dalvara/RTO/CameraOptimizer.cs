/*
 * Trades camera far clip distance and HDR against performance through one quality factor from 0 to
 * 1. OnEnable fetches the OptimizerManager on the same GameObject. Unity runs OnEnable before
 * Start, so Start can use it. Start picks the cameras, corrects maxFarClip for the scene size and
 * subscribes the step methods to the Shader, MainCamera and GPU tests. It then applies quality
 * 0.5. Each step moves the factor by 0.05 and reapplies it to Camera.main or to the cached cameras
 * array.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace dalvara.RTO
{
    [RequireComponent(typeof(RealTimeProfiler))]
    //针对摄像机的瓶颈调节测试
    public class CameraOptimizer : MonoBehaviour
    {
        #region Variables

        /// <summary>
        /// When set, no camera list is cached and every step targets Camera.main alone.
        /// </summary>
        [Tooltip("Check if you have just one camera at your scene.")]
        public bool mainCameraOnly;

        [Tooltip("If HDR can be enabled check this option")]
        public bool canEnableHDR = true;

        [Tooltip("The least our camera can be clipped without affect gameplay")]
        public float minFarClip = 500f;

        [Tooltip("We also set a limit to our far clip")]
        public float maxFarClip = 1000f;

        /// <summary>
        /// Shared by all cameras: 0 maps to minFarClip and 1 maps to maxFarClip.
        /// </summary>
        float overAllQuality;

        /// <summary>
        /// Set when a destroyed camera turns up in the cached array, which makes the array be
        /// fetched again after the pass.
        /// </summary>
        bool cameraQtdVarianceDetected;

        Camera[] cameras;

        OptimizerManager optimizerManager;

        #endregion

        /// <summary>
        /// The camera optimizer can have two workflows
        /// 1. You have only one camera at your game
        /// 2. You have multiple cameras at your game
        /// </summary>

        #region Methods

        private void OnEnable()
        {
            //获取OptimizerManager脚本
            optimizerManager = GetComponent<OptimizerManager>();
        }


        void Start()
        {
            if (!mainCameraOnly)
            {
                //先获取一下当前摄像机的情况
                cameras = Camera.allCameras;
            }

            // If the maxFarClip goes well beyond our scene size, we should change it.
            //得到当前场景的大小
            float sceneSize = SceneManager.GetActiveScene().SceneBounds().size.magnitude;
            // Example: a scene 300 units across gives 320 < 1000, so maxFarClip becomes the fog
            // end distance if fog is on, or 300 if it is off.
            if (sceneSize + 20f < maxFarClip)
            {
                Debug.Log("CameraOptimizer: Bad maxFarClip setup. Auto-setup enabled");
                maxFarClip = RenderSettings.fog ? RenderSettings.fogEndDistance : sceneSize;
                // A zero result, such as a fog end distance of 0, falls back to the main camera's
                // current far clip.
                if (maxFarClip == 0)
                {
                    maxFarClip = Camera.main.farClipPlane;
                }
            }


            // The MainCamera, Shader and GPU tests all drive the same far clip, so optimizerManager.tests
            // needs at least four entries.
            optimizerManager.tests[(int)BottleNeck.Shader].increaseAction += IncreaseCameraFarClip;
            optimizerManager.tests[(int)BottleNeck.Shader].decreaseAction += DecreaseCameraFarClip;

            optimizerManager.tests[(int)BottleNeck.MainCamera].increaseAction += IncreaseCameraFarClip;
            optimizerManager.tests[(int)BottleNeck.MainCamera].decreaseAction += DecreaseCameraFarClip;

            optimizerManager.tests[(int)BottleNeck.GPU].increaseAction += IncreaseCameraFarClip;
            optimizerManager.tests[(int)BottleNeck.GPU].decreaseAction += DecreaseCameraFarClip;

            if (!mainCameraOnly)
            {
                SetCameraQuality(0.5f, cameras);
            }
            else
            {
                SetCameraQuality(0.5f);
            }
        }

        public void SetCameraQuality(Camera[] my_Cameras)
        {
            // Walks the cached cameras field. The inner loop skips nulls, and the break handles
            // nulls that run to the end of the array.
            for (int i = 0; i < cameras.Length; i++)
            {
                //当碰到了为空的值，后面的值会前进一位
                while (i < cameras.Length && cameras[i] == null)
                {
                    i++;
                    cameraQtdVarianceDetected = true;
                }

                if (i >= cameras.Length)
                    break;

                SetCameraQuality(cameras[i]);
            }

            // When we detect a variance in quantity of cameras (a camera null), we set it again
            if (cameraQtdVarianceDetected)
            {
                // Fetching again lets the next step apply to the cameras that exist now.
                cameras = Camera.allCameras;
            }
        }

        public void SetCameraQuality(float newQuality, Camera[] my_Cameras)
        {
            overAllQuality = Mathf.Clamp01(newQuality);
            SetCameraQuality(my_Cameras);
        }

        public void SetCameraQuality(float newQuality)
        {
            overAllQuality = Mathf.Clamp01(newQuality);
            //设置当前摄像机的质量
            SetCameraQuality(Camera.main);
        }


        public void SetCameraQuality(Camera myCamera)
        {
            // Example: with 500 and 1000 at quality 0.5, the far clip is 750.
            myCamera.farClipPlane = Mathf.Lerp(minFarClip, maxFarClip, overAllQuality);
            // HDR follows quality: it is on at the start value 0.5 and turns off once quality
            // falls to 0.4 or below.
            if (canEnableHDR)
                myCamera.hdr = overAllQuality > 0.4f;
        }
        public void IncreaseCameraFarClip()
        {
            // A step can leave quality just above 1, for example 0.98 + 0.05 = 1.03. The next call
            // only pulls it back to 1 without reapplying, and Mathf.Lerp clamps the factor in any
            // case.
            if(overAllQuality > 1)
            {
                overAllQuality = 1; 
            }
            else
            {
                overAllQuality += 0.05f;
                if (mainCameraOnly)
                {
                    SetCameraQuality(Camera.main);
                }
                else
                {
                    SetCameraQuality(cameras);
                }
            }
        }

        public void DecreaseCameraFarClip()
        {
            // The same pattern applies at the low end. A step can take quality below 0, and the
            // next call resets it to 0 without reapplying.
            if (overAllQuality < 0)
            {
                overAllQuality = 0;
            }
            else
            {
                overAllQuality -= 0.05f;
                if (mainCameraOnly)
                {
                    SetCameraQuality(Camera.main);
                }
                else
                {
                    SetCameraQuality(cameras);
                }
            }
           
        }
        #endregion
    }
}
