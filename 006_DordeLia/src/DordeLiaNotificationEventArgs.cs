/*
 * Immutable event data for DordeLia notifications: a notification type plus a free string and
 * integer payload whose meaning depends on the type.
 */
using System;

namespace DordeLia
{
    public class DordeLiaNotificationEventArgs : EventArgs
    {
        private readonly DordeLiaNotificationType m_NotificationType;
        private readonly string m_StringInfo;
        private readonly int m_IntInfo;

        public DordeLiaNotificationType NotificationType
        {
            get { return m_NotificationType; }
        }

        public string StringInfo
        {
            get { return m_StringInfo; }
        }

        public int IntInfo
        {
            get { return m_IntInfo; }
        }
    

        /// <summary>
        /// Values are stored exactly as given, so a null stringInfo stays null for listeners.
        /// </summary>
        public DordeLiaNotificationEventArgs(DordeLiaNotificationType notificationType, string stringInfo, int intInfo)
        {
           m_NotificationType = notificationType;
           m_StringInfo=stringInfo;
           m_IntInfo=intInfo;
        }
    }
}
