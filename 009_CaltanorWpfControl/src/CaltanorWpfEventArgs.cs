using System;
using System.Windows;

namespace CaltanorWpfControl
{
    /// <summary>
    /// Arguments of the control's routed events: the engine's number and text for the notification.
    /// </summary>
    public class CaltanorWpfEventArgs : RoutedEventArgs
    {
        private readonly int m_IntInfo;
        private readonly string m_StringInfo;

        public CaltanorWpfEventArgs(RoutedEvent routedEvent, int intInfo, string stringInfo)
            : base(routedEvent)
        {
            m_IntInfo = intInfo;
            m_StringInfo = stringInfo;
        }

        public int IntInfo
        {
            get { return m_IntInfo; }
        }

        public string StringInfo
        {
            get { return m_StringInfo; }
        }
    }
}
