using UnityEngine;

namespace dalvara.RTO
{
    public class TimeSetup: MonoBehaviour
    {
        [Tooltip("Time setup reduces your capability of detect collisions. If you game have something moving really fast, you should enable isFastPacedScene or even turn off Time Setup")]
        public bool isFastPacedScene = false;

        /// <summary>
        /// Runs on every enable, so a change to isFastPacedScene takes effect only on the next
        /// enable.
        /// </summary>
        void OnEnable()
        {
            InitialTimeSetup();
        }// OnEnable

        // The script do a basic setups for time to increase performance, but also implies that something very fast
        // moving will be not detected when collision,meaning there is a risk for a toll tunnel or even a helicopter
        // like object be ignored(These are not likely cases but wanted to put it in here just as a debug hit)
        void InitialTimeSetup()
        {
            if (isFastPacedScene)
            {
                // This gives 40 physics steps a second instead of 30. Both branches cap a frame at
                // about 10 fixed steps (0.25 / 0.025).
                Time.fixedDeltaTime = 0.025f;
            Time.maximumDeltaTime = 0.25f;
            }
            else
            {
                Time.fixedDeltaTime = 0.033333f;
                Time.maximumDeltaTime = 0.33333f;
            }
        }
    }
}
