/*
 * Bundles a notification type with a string and an integer value for event handlers.
 */
using System;
using System.Windows.Forms;

namespace PelneLin
{
    public class PelneLinNotificationEventArgs : EventArgs
    {
        public PelneLinNotificationType NotificationType { get; set; }
        public string StringInfo { get; set; }
        public int IntInfo { get; set; }
    }

} 
