// The console program that plays the engine's part: it opens the "Slot" scene, runs the frames with a
// fixed time step and reads the player's commands, one a line, from standard input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace SlotHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Debug.Sink = s => Console.Error.WriteLine(s);
            Start();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                var output = Execute(line);
                if (output.Length > 0) Console.Write(output);
            }
            Stop();
            return 0;
        }

        /// <summary>Starts the program: the scenes are registered and "Slot" comes up.</summary>
        public static void Start()
        {
            Engine.Reset();
            Scenes.Register();
            SceneManager.LoadScene("Slot");
            Engine.Step();
        }

        /// <summary>Ends the program as Unity does on quit: PlayerPrefs are written.</summary>
        public static void Stop() => Engine.Quit();

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n; i++) Engine.Step();
        }

        public static void Wait(float seconds) => RunFrames(Math.Max(1, (int)Math.Round(seconds / Time.step)));

        /// <summary>Runs one command line and returns what it prints.</summary>
        public static string Execute(string line)
        {
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0].StartsWith("#")) return "";
            try
            {
                switch (parts[0])
                {
                    case "call": return Call(parts[1], parts.Length > 2 ? parts[2] : null);
                    case "key":
                        Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), parts[1], true));
                        RunFrames(2);
                        return "";
                    case "type": return Type(parts[1], parts.Length > 2 ? parts[2] : "");
                    case "wait": Wait(float.Parse(parts[1], CultureInfo.InvariantCulture)); return "";
                    case "scene":
                        if (!OpenedByNothing.Contains(parts[1])) return "the game opens " + parts[1] + " by itself: it is not loaded by hand\n";
                        SceneManager.LoadScene(parts[1]);
                        RunFrames(2);
                        return "";
                    case "show": return ScreenReport.Show();
                    case "screenshot": return Screenshot(parts[1]);
                    default: return "unknown command: " + parts[0] + "\n";
                }
            }
            catch (Exception e) when (!(e is TargetInvocationException))
            {
                return "error: " + e.Message + "\n";
            }
        }

        /// <summary>The scenes that nothing in the game opens by itself: the only ones `scene` loads.</summary>
        static readonly string[] OpenedByNothing = { "Tabela" };

        /// <summary>Where a Button of the scene is wired to the method, the call presses it, and only while
        /// it is shown; any other public method is called on the first active behaviour that has it.</summary>
        static string Call(string name, string arg)
        {
            var wired = Engine.AllObjects.SelectMany(o => o.GetComponents<Button>())
                .Where(b => Enumerable.Range(0, b.onClick.GetPersistentEventCount()).Any(i => b.onClick.GetPersistentMethodName(i) == name)).ToList();
            if (wired.Count > 0)
            {
                var shown = wired.FirstOrDefault(b => b.gameObject.activeInHierarchy);
                if (shown == null) return "no button for " + name + " is shown\n";
                shown.onClick.Invoke();
                RunFrames(1);
                return "";
            }
            foreach (var b in Engine.AllObjects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()))
            {
                var m = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == (arg == null ? 0 : 1));
                if (m == null || !b.isActiveAndEnabled) continue;
                object[] args = arg == null ? null : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
                try { m.Invoke(b, args); }
                catch (TargetInvocationException e) { return "error: " + e.InnerException + "\n"; }
                RunFrames(1);
                return "";
            }
            return "no component of this scene has a method " + name + "\n";
        }

        /// <summary>Nothing in the game takes a screenshot: the host starts SRDebugger's capture on a
        /// behaviour of the scene and writes the PNG bytes it keeps to the file.</summary>
        static string Screenshot(string file)
        {
            Engine.AllObjects.SelectMany(o => o.GetComponents<MonoBehaviour>()).First(b => b.isActiveAndEnabled)
                .StartCoroutine(SRDebugger.Internal.BugReportScreenshotUtil.ScreenshotCaptureCo());
            RunFrames(1);
            File.WriteAllBytes(file, SRDebugger.Internal.BugReportScreenshotUtil.ScreenshotData);
            return "";
        }

        static string Type(string objectName, string text)
        {
            var field = Engine.AllObjects.Where(o => o.name == objectName && o.activeInHierarchy)
                .Select(o => o.GetComponent<InputField>()).FirstOrDefault(f => f != null);
            if (field == null) return "no input field on an object named " + objectName + "\n";
            field.text = text;
            RunFrames(1);
            return "";
        }
    }
}
