// Stand-in for the UTNotifications local-notification plugin: what is scheduled is recorded and
// logged; nothing is shown.
using System.Collections.Generic;

namespace UTNotifications
{
    public class Button { }

    public class ScheduledNotification
    {
        public int triggerInSeconds;
        public string title;
        public string text;
        public int id;
    }

    public class Manager
    {
        static Manager instance = new Manager();

        public static Manager Instance
        {
            get { return instance; }
        }

        // Pending notifications; scheduling again with an id replaces the one with that id.
        public readonly List<ScheduledNotification> Scheduled = new List<ScheduledNotification>();

        public bool Initialize(bool willHandleReceivedNotifications, int startId = 0, bool incrementalId = false)
        {
            return true;
        }

        /// <summary>
        /// userData, notificationProfile, badgeNumber and buttons are ignored, and nothing is shown
        /// at the trigger time, unlike the plugin, which shows the notification.
        /// </summary>
        public void ScheduleNotification(int triggerInSeconds, string title, string text, int id, IDictionary<string, string> userData, string notificationProfile, int badgeNumber, ICollection<Button> buttons)
        {
            Scheduled.RemoveAll(n => n.id == id);
            Scheduled.Add(new ScheduledNotification { triggerInSeconds = triggerInSeconds, title = title, text = text, id = id });
            UnityEngine.Debug.Log("Notification " + id + " scheduled in " + triggerInSeconds + " s: " + title + " - " + text);
        }

        public void CancelAllNotifications()
        {
            Scheduled.Clear();
            UnityEngine.Debug.Log("Notifications cancelled");
        }

        internal static void Forget()
        {
            instance = new Manager();
        }
    }
}
