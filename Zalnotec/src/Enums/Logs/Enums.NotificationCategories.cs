using Zalnotec.Enums.Logs;

namespace Zalnotec.Enums
{
    /// <summary>
    /// Categories of an event log row as the event viewer colours them; the values are those of
    /// LogEnums, which the log rows store.
    /// </summary>
    public enum NotificationCategoriesEnum
    {
        INFORMATION = LogEnums.Information,
        WARNING = LogEnums.Warning,
        ERROR = LogEnums.Error,
        FATAL = LogEnums.CriticalError,
        EXCEPTION = LogEnums.Crash,
    }
}
