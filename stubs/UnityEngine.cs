// Stand-in for the Unity engine.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject { }

    public class MonoBehaviour
    {
        public GameObject gameObject = new();

        /// <summary>
        /// Destroy does nothing in this stub, unlike Unity, which removes the object.
        /// </summary>
        public static void Destroy(GameObject obj) { }

        public static void DontDestroyOnLoad(GameObject target) { }

        public void SendMessage(string methodName)
        {
            // A missing method is skipped silently here, unlike Unity's default, which logs an
            // error.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public interface ISocialPlatform
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
        void Report(string id, double value, Action<bool> callback);
        void ShowAchievementsUI();
    }

    public static class Social
    {
        public static ISocialPlatform Active;

        public static ISocialPlatform localUser => Active;

        public static void ReportScore(long score, string board, Action<bool> callback) => Active.Report(board, score, callback);

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.Report(achievementID, progress, callback);

        public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
    }
}
