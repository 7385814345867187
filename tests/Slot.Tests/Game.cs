using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SlotHost;
using UnityEngine;
using Xunit;

// the engine stand-in and the game's state are static: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Slot.Tests
{
    /// <summary>Starts the program as the host does, on a data folder of the test's own, and runs
    /// the host's commands.</summary>
    public static class Game
    {
        public static string DataDir { get; private set; }

        /// <summary>A first start of the program on an empty data folder.</summary>
        public static void Start(int seed = 1)
        {
            DataDir = Path.Combine(Path.GetTempPath(), "slot-tests-" + Guid.NewGuid().ToString("N"));
            Restart(seed);
        }

        /// <summary>Ends the program and starts it again on the same data folder, with the game's
        /// static state as a new process would have it.</summary>
        public static void Restart(int seed = 1)
        {
            if (Engine.AllObjects.Any()) Program.Stop();
            Environment.SetEnvironmentVariable("SLOT_DATA_DIR", DataDir);
            foreach (var t in typeof(Principal).Assembly.GetTypes())
            {
                foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                t.TypeInitializer?.Invoke(null, null);
            }
            AudioSource.Played.Clear();
            Debug.Errors.Clear();
            Debug.Sink = null;
            UnityEngine.Random.InitState(seed);
            Program.Start();
        }

        public static string Run(params string[] commands) => string.Concat(commands.Select(Program.Execute));

        /// <summary>Runs frames until the condition holds, for at most that much game time.</summary>
        public static bool WaitFor(Func<bool> condition, float seconds)
        {
            for (float t = 0; t < seconds && !condition(); t += 0.1f) Run("wait 0.1");
            return condition();
        }

        public static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();
    }
}
