// Stand-in for the Unity engine's Camera members that the run-time optimizer reads and sets (the far
// clip plane, HDR, the list of cameras): plain values, nothing is rendered.
using System.Linq;

namespace UnityEngine
{
    public partial class Camera
    {
        public float farClipPlane { get; set; } = 1000f;
        public bool hdr { get; set; } = true;

        /// <summary>The enabled cameras on active objects.</summary>
        public static Camera[] allCameras => FindObjectsOfType<Camera>().Where(c => c.enabled).ToArray();
    }
}
