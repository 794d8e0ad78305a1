/*
 * Gives the callback shape for notification events: the sending object plus
 * PelneLinNotificationEventArgs.
 */
namespace PelneLin
{
    public delegate void PelneLinNotificationHandler(object sender, PelneLinNotificationEventArgs e);
}
