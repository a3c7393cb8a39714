using System;
using System.Collections.Generic;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Local notifications: scheduled (once or every day at that time) and received back when the
    /// user taps one. SendNotification gives the id of the notification, -1 when it failed.
    /// </summary>
    public interface INotificationManager
    {
        void Initialize();

        int SendNotification(string title, string message, DateTime? notifyTime = null, bool repeat = false);

        void ReceiveNotification(string title, string message);

        void CancelAllNotifications(List<int> notificationIds);
    }
}
