// Stand-in for the Unity engine's UnityEngine.Profiling.Profiler memory figures, from what .NET tells
// of this process: the managed ("mono") heap from the garbage collector, the whole process ("Unity")
// memory from the operating system. Figures above 4 GB are capped, as Unity's uint ones are.
using System;
using System.Diagnostics;

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        static uint ToUInt(long bytes) => (uint)Math.Clamp(bytes, 0L, uint.MaxValue);

        /// <summary>Bytes of managed objects in use.</summary>
        public static uint GetMonoUsedSize() => ToUInt(GC.GetTotalMemory(false));

        /// <summary>Bytes the managed heap holds from the system (at least what is in use).</summary>
        public static uint GetMonoHeapSize() =>
            ToUInt(Math.Max(GC.GetGCMemoryInfo().TotalCommittedBytes, GC.GetTotalMemory(false)));

        /// <summary>Bytes of this process's memory that are resident.</summary>
        public static uint GetTotalAllocatedMemory()
        {
            using var p = Process.GetCurrentProcess();
            return ToUInt(p.WorkingSet64);
        }

        /// <summary>Bytes this process has reserved for itself (private memory, at least what is resident).</summary>
        public static uint GetTotalReservedMemory()
        {
            using var p = Process.GetCurrentProcess();
            return ToUInt(Math.Max(p.PrivateMemorySize64, p.WorkingSet64));
        }
    }
}
