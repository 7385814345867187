// Stand-in for the DisableLogging asset's Logger: it writes through the engine stand-in's Debug.
namespace DisableLogging
{
    public static class Logger
    {
        public static void Log(object message) => UnityEngine.Debug.Log(message);
        public static void LogError(object message) => UnityEngine.Debug.LogError(message);
    }
}
