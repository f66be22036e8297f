/*
 * Event payload carrying a notification's title and message text.
 */
using System;

namespace DradaTix.DependencyServices
{
    public class NotificationEventArgs : EventArgs
    {
        public string Title { get; set; }

        public string Message { get; set; }
    }
}
