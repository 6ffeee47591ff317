// Stand-in for the Unity engine: Debug logs to standard output; the other namespaces are empty.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);

        public static void LogWarning(object message) => System.Console.WriteLine("Warning: " + message);
    }
}

namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }
namespace DG.Tweening { }
