// Stand-in for the Android local notifications plugin (LocalNotification): it schedules nothing on
// a device, it records each notification asked for in LocalNotification.Scheduled.
using System.Collections.Generic;
using UnityEngine;

public class LocalNotification
{
    public enum NotificationExecuteMode { Inexact, Exact, ExactAndAllowWhileIdle }

    public class Notification
    {
        public int id;
        public long delay;
        public long interval;
        public bool repeating;
        public string title;
        public string message;
        public Color bgColor;
        public bool sound;
        public bool vibrate;
        public bool lights;
        public string bigIcon;
        public NotificationExecuteMode executeMode;
    }

    public static readonly List<Notification> Scheduled = new List<Notification>();

    public static void SendNotification(int id, long delay, string title, string message, Color bgColor,
        bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "",
        NotificationExecuteMode executeMode = NotificationExecuteMode.Inexact)
    {
        // Sending an id again adds a second entry here, while Android replaces the notification
        // already posted under that id.
        Scheduled.Add(new Notification
        {
            id = id, delay = delay, title = title, message = message, bgColor = bgColor,
            sound = sound, vibrate = vibrate, lights = lights, bigIcon = bigIcon, executeMode = executeMode
        });
    }

    public static void SendRepeatingNotification(int id, long delay, long interval, string title, string message,
        Color bgColor, bool sound = true, bool vibrate = true, bool lights = true, string bigIcon = "")
    {
        Scheduled.Add(new Notification
        {
            id = id, delay = delay, interval = interval, repeating = true, title = title, message = message,
            bgColor = bgColor, sound = sound, vibrate = vibrate, lights = lights, bigIcon = bigIcon
        });
    }
}
