// Stand-in for the Unity engine's QualitySettings (the quality levels of a new project, the current
// level kept as set, the shadow projection) and SystemInfo (what .NET can tell of this machine: its
// processors, memory, operating system and name; there is no graphics device).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum ShadowProjection { CloseFit = 0, StableFit = 1 }

    public static class QualitySettings
    {
        static int level = 2;

        /// <summary>The levels of a new Unity project, lowest first.</summary>
        public static string[] names { get; } = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;

        public static int GetQualityLevel() => level;

        /// <summary>Moves to a level (clamped to the known ones). Nothing is drawn, so nothing is "expensive".</summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) =>
            level = Math.Clamp(index, 0, names.Length - 1);

        /// <summary>Back to a new program's values (for Engine.Reset).</summary>
        internal static void Reset() { level = 2; shadowProjection = ShadowProjection.StableFit; }

        public static void IncreaseLevel(bool applyExpensiveChanges = false) => SetQualityLevel(level + 1, applyExpensiveChanges);
        public static void DecreaseLevel(bool applyExpensiveChanges = false) => SetQualityLevel(level - 1, applyExpensiveChanges);
    }

    public static class SystemInfo
    {
        public static int processorCount => Environment.ProcessorCount;

        /// <summary>The memory this process may use, in megabytes.</summary>
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));

        /// <summary>The operating system and the machine's architecture.</summary>
        public static string deviceModel => RuntimeInformation.OSDescription + " (" + RuntimeInformation.OSArchitecture + ")";

        public static string deviceName => Environment.MachineName;

        /// <summary>The processor's model name where the system tells it (/proc/cpuinfo), else its architecture.</summary>
        public static string processorType
        {
            get
            {
                try
                {
                    if (File.Exists("/proc/cpuinfo"))
                    {
                        var line = File.ReadLines("/proc/cpuinfo").FirstOrDefault(l => l.StartsWith("model name"));
                        if (line != null) return line.Substring(line.IndexOf(':') + 1).Trim();
                    }
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
                return RuntimeInformation.ProcessArchitecture.ToString();
            }
        }

        // No graphics device: the figures Unity gives when it runs without one.
        public static string graphicsDeviceName => "Null Device";
        public static string graphicsDeviceVendor => "";
        public static int graphicsMemorySize => 0;
        public static int graphicsShaderLevel => 0;
    }
}
