/*
 * Captures the whole screen as a PNG into the shared ScreenshotData field, replacing any earlier
 * capture; the coroutine runs over two frames and frees its temporary texture afterwards.
 */
using System.Collections;
using UnityEngine;
namespace SRDebugger.Internal
{
    public class BugReportScreenshotUtil
    {
        public static byte[] ScreenshotData;
        public static IEnumerator ScreenshotCaptureCo()
        {
            if (ScreenshotData != null)
            {
                UnityEngine.Debug.LogWarning("[SRDebugger] Warning, overriding existing screenshot data.");
            }
            // ReadPixels copies whatever is in the frame buffer, so waiting for end of frame makes
            // it copy the fully rendered frame.
            yield return new WaitForEndOfFrame();
            Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            tex.Apply();
            ScreenshotData = tex.EncodeToPNG();
            Object.Destroy(tex);
        }
    }
}
