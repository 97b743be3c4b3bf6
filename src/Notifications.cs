/*
 * Wraps the UTNotifications manager to initialize it, schedule one local notification after
 * Build.maxIdleTime, or cancel all scheduled notifications.
 */
using UnityEngine;

public class Notifications : MonoBehaviour
{
    public void Start()
    {
      
    }

    public void InitializeUTNotifications()
    {
        UTNotifications.Manager.Instance.Initialize(false, 0, false);
    }

    public void NewPushNotificationScheduled()
    {

        UTNotifications.Manager.Instance.ScheduleNotification(Build.maxIdleTime, "Idle Zoo Tycoon", "Max idle time reached! Your animals have stopped mating", 2, null, null, -1, null);
    }

    public void CancelNotifications()
    {
        UTNotifications.Manager.Instance.CancelAllNotifications();
    }
}
