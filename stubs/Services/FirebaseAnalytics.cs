// Stand-in for Firebase Analytics (Firebase.Analytics) and the Firebase namespace: events are logged.
namespace Firebase
{
    // The game imports this namespace and uses nothing from it.
    public class FirebaseApp { }
}

namespace Firebase.Analytics
{
    public static class FirebaseAnalytics
    {
        public static void LogEvent(string name, string parameterName, int parameterValue)
        {
            UnityEngine.Debug.Log("Firebase event: " + name + " (" + parameterName + "=" + parameterValue + ")");
        }
    }
}
