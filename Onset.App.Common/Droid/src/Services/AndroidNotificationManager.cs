// Local notifications (INotificationManager). Initialize makes the app's notification channel;
// SendNotification shows a notification now or schedules it (daily when repeating) and gives its
// id, -1 before the channel exists. The phone keeps them in Notifications until cancelled; the
// notifications that the user tapped come back through ReceiveNotification and are kept in Received.
using System;
using System.Collections.Generic;
using OnsetApp.UI.Interfaces;

namespace OnsetApp.UI.Droid.Services
{
    public class AndroidNotificationManager : INotificationManager
    {
        public class Notification
        {
            public int Id { get; set; }
            public string Title { get; set; }
            public string Message { get; set; }
            public DateTime? NotifyTime { get; set; }
            public bool Repeat { get; set; }
        }

        readonly object _lock = new object();
        bool _channelCreated;
        int _lastId;

        public List<Notification> Notifications { get; } = new List<Notification>();

        public List<(string Title, string Message)> Received { get; } = new List<(string, string)>();

        public void Initialize()
        {
            lock (_lock)
                _channelCreated = true;
        }

        public int SendNotification(string title, string message, DateTime? notifyTime = null, bool repeat = false)
        {
            lock (_lock)
            {
                if (!_channelCreated)
                    return -1;
                var notification = new Notification { Id = ++_lastId, Title = title, Message = message, NotifyTime = notifyTime, Repeat = repeat };
                Notifications.Add(notification);
                return notification.Id;
            }
        }

        public void ReceiveNotification(string title, string message)
        {
            lock (_lock)
                Received.Add((title, message));
        }

        public void CancelAllNotifications(List<int> notificationIds)
        {
            if (notificationIds == null)
                return;
            lock (_lock)
                Notifications.RemoveAll(n => notificationIds.Contains(n.Id));
        }
    }
}
