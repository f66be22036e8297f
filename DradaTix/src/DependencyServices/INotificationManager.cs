using System;

namespace DradaTix.DependencyServices
{
    /// <summary>
    /// Shared interface for triggering local notifications on each platform
    /// </summary>
    public interface INotificationManager
    {
        event EventHandler NotificationReceived;
        void Initialize();
        /// <summary>
        /// Returns an int for the notification that was scheduled.
        /// </summary>
        int ScheduleNotification(string title, string message);
        void ReceiveNotification(string title, string message);
    }
}
