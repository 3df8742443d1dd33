/*
 * Builds event records and writes each one to the EventLog set of a new ZalnotecDataContext,
 * saving it at once. CustomLog takes almost every field from its caller. The other methods fill in
 * the user from GlobalSettings.currentUser, the time from DateTime.Now, the application name from
 * GlobalSettings.AppName and a fixed level per method. The machine name, IP, domain and OS user
 * come from SystemHandler in every method. The exception-based methods turn an exception into a
 * description plus an extras text of inner-exception message and stack trace, cut to 8000
 * characters. Each method catches and discards any exception raised while building or saving the
 * record, so a logging call does not raise to its caller.
 */
using System;
using System.Security.Principal;
using Zalnotec.Enums.Logs;
using Zalnotec.Enums.Modules;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Handlers
{
    public static class LogHandler
    {
        #region Custom Log

        /// <summary>
        /// Unlike the other methods, CustomLog reads nothing from GlobalSettings. The caller
        /// supplies the timestamp, user id and name, SystemInfo text, application and module names.
        /// Only the four machine fields are looked up through SystemHandler. The LogEnums level is
        /// stored as its numeric value cast to short.
        /// </summary>
        public static void CustomLog(
            DateTime logDateTime,
            string userOib,
            string userFullName,
            string systemInfo,
            string logSourceApplication,
            string logSourceModule,
            LogEnums level,
            string logMessage,
            string logExtras)
        {
            try
            {
                EventLog logEntry = new EventLog
                {
                    KorisnikID = userOib,
                    KorisnikNaziv = userFullName,
                    LogDateTime = logDateTime,
                    LogDescription = logMessage,
                    LogExtras = logExtras,
                    LogLevel = (short)level,
                    LogSourceApp = logSourceApplication,
                    LogSourceModule = logSourceModule,
                    SystemInfo = systemInfo,
                    MachineName = SystemHandler.GetMachineName(),
                    MachineIpAddress = SystemHandler.GetLocalIPAddress(),
                    MachineDomain = SystemHandler.GetUserDomainName(),
                    MachineCurrentUser = SystemHandler.GetUsername()
                };

                // A fresh context is created per record and disposed right after SaveChanges, so
                // every call does its own database round trip and nothing is batched or held
                // between calls.
                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        #endregion Custom Log

        #region StndLog

        /// <summary>
        /// Writes an Information-level record for the given module. Because extras defaults to "",
        /// LogExtras is stored as an empty string rather than null unless a caller passes null
        /// explicitly.
        /// </summary>
        public static void InfoLog(ModuleEnum module, string message, string extras = "")
        {
            try
            {
                EventLog logEntry = new EventLog();

                // Identity fallback: with no current user the record gets id "0" and name
                // "unknown". With a user present, Id and fullName fall back separately, so a user
                // with Id "123" and a null fullName is logged as "123" / "unknown".
                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                // Local time of the machine writing the log, not UTC; CustomLog callers may pass
                // any clock they choose.
                logEntry.LogDateTime = DateTime.Now;
                // Stores the enum member's name; a numeric value with no defined member would be
                // stored as its digits.
                logEntry.LogSourceModule = module.ToString();
                logEntry.LogLevel = (short)LogEnums.Information;
                logEntry.LogDescription = message;
                logEntry.LogExtras = extras;
                logEntry.LogSourceApp = GlobalSettings.AppName;
                // SystemInfo repeats the four machine values in one labelled string, for example
                // "Machine name: A IP: B Domain: C User: D". The same values are also stored in
                // their own columns below, so each SystemHandler getter runs twice per record.
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same record shape and fallbacks as InfoLog; only the stored level differs (Warning).
        /// </summary>
        public static void WarnLog(ModuleEnum module, string message, string extras = "")
        {
            try
            {
                EventLog logEntry = new EventLog();

                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                logEntry.LogDateTime = DateTime.Now;
                logEntry.LogSourceModule = module.ToString();
                logEntry.LogLevel = (short)LogEnums.Warning;
                logEntry.LogDescription = message;
                logEntry.LogExtras = extras;
                logEntry.LogSourceApp = GlobalSettings.AppName;
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes an Error-level record built from an exception. Description becomes "EXCEPTION: "
        /// plus the message.
        /// </summary>
        public static void ErrorLog(ModuleEnum module, Exception exception)
        {
            try
            {
                EventLog logEntry = new EventLog();

                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                logEntry.LogDateTime = DateTime.Now;
                logEntry.LogSourceModule = module.ToString();
                logEntry.LogLevel = (short)LogEnums.Error;

                // A null exception still produces a record, with fixed description and extras
                // texts, so the call leaves a trace even when no exception object reached it.
                if (exception != null)
                {
                    logEntry.LogDescription = "EXCEPTION: " + exception.Message;
                    // Extras are set only if there is an inner exception or a stack trace. An
                    // exception that was created but never thrown has a null StackTrace, so with
                    // no inner exception LogExtras is left unassigned here.
                    if (exception.InnerException != null || exception.StackTrace != null)
                    {
                        // The null-conditional makes a missing inner exception contribute nothing,
                        // because string concatenation treats null as empty. A thrown exception
                        // with no inner one gives "INNER EXCEPTION: " followed by two newlines and
                        // the stack trace.
                        logEntry.LogExtras = "INNER EXCEPTION: " + exception.InnerException?.Message + "\n\nSTACK TRACE: " + exception.StackTrace;
                        // Caps extras at 8000 characters by keeping the start: a 9500-character
                        // text keeps characters 0 to 7999, so the deepest stack frames are the
                        // ones dropped.
                        if (logEntry.LogExtras.Length > 8000)
                        {
                            logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                        }
                    }
                }
                else
                {
                    logEntry.LogDescription = "EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogExtras = "INNER EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogLevel = (short)LogEnums.Error;
                }

                logEntry.LogSourceApp = GlobalSettings.AppName;
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        /// <summary>
        /// Variant that lets the caller supply extras. An empty or null extras falls back to
        /// exactly the inner-message-plus-stack-trace text of the two-argument ErrorLog. Otherwise
        /// the caller's text is used and the stack trace is not recorded at all.
        /// </summary>
        public static void ErrorLog(ModuleEnum module, Exception exception, string extras)
        {
            try
            {
                EventLog logEntry = new EventLog();

                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                logEntry.LogDateTime = DateTime.Now;
                logEntry.LogSourceModule = module.ToString();
                logEntry.LogLevel = (short)LogEnums.Error;

                if (exception != null)
                {
                    logEntry.LogDescription = "EXCEPTION: " + exception.Message;
                    if (String.IsNullOrEmpty(extras))
                    {
                        if (exception.InnerException != null || exception.StackTrace != null)
                        {
                            logEntry.LogExtras = "INNER EXCEPTION: " + exception.InnerException?.Message + "\n\nSTACK TRACE: " + exception.StackTrace;
                            if (logEntry.LogExtras.Length > 8000)
                            {
                                logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                            }
                        }
                    }
                    else
                    {
                        logEntry.LogExtras = extras;
                        // Extras are cut to 8000 before the inner message is appended, then cut
                        // again afterwards. For example, caller extras of 8100 characters become
                        // 8000, the appended inner-exception text pushes it over again, and the
                        // second cut removes that text entirely.
                        if (logEntry.LogExtras.Length > 8000)
                        {
                            logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                        }
                        // Any exception while appending the inner message is discarded here,
                        // keeping the extras already set instead of abandoning the whole record.
                        try
                        {
                            if (exception.InnerException != null)
                            {
                                logEntry.LogExtras = logEntry.LogExtras + "\n\nINNER EXCEPTION: " + exception.InnerException.Message;
                                if (logEntry.LogExtras.Length > 8000)
                                {
                                    logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                                }
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    // When exception is null the caller's extras are ignored and the fixed
                    // placeholder texts are stored instead.
                    logEntry.LogDescription = "EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogExtras = "INNER EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogLevel = (short)LogEnums.Error;
                }

                logEntry.LogSourceApp = GlobalSettings.AppName;
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        /// <summary>
        /// Records a CriticalError-level entry. Unlike ErrorLog, extras are always built when an
        /// exception is present, even with no inner exception and no stack trace, giving just the
        /// two labels with nothing after them.
        /// </summary>
        public static void CriticalErrorLog(ModuleEnum module, Exception exception)
        {
            try
            {
                EventLog logEntry = new EventLog();

                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                logEntry.LogDateTime = DateTime.Now;
                logEntry.LogSourceModule = module.ToString();
                logEntry.LogLevel = (short)LogEnums.CriticalError;

                if (exception != null)
                {
                    logEntry.LogDescription = "EXCEPTION: " + exception.Message;
                    logEntry.LogExtras = "INNER EXCEPTION: " + exception.InnerException?.Message + "\n\nSTACK TRACE: " + exception.StackTrace;
                    if (logEntry.LogExtras.Length > 8000)
                    {
                        logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                    }
                }
                else
                {
                    logEntry.LogDescription = "EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogExtras = "INNER EXCEPTION: General system error - Exception handling is not working.";
                }

                logEntry.LogSourceApp = GlobalSettings.AppName;
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        /// <summary>
        /// Takes no module argument; the source module is always the fixed "APP" and the level is
        /// Crash. Otherwise the description, extras, 8000-character cap and null-exception texts
        /// follow CriticalErrorLog.
        /// </summary>
        public static void CrashErrorLog(Exception exception)
        {
            try
            {
                EventLog logEntry = new EventLog();

                if (GlobalSettings.currentUser != null)
                {
                    logEntry.KorisnikID = GlobalSettings.currentUser.Id == null ? "0" : GlobalSettings.currentUser.Id;
                    logEntry.KorisnikNaziv = GlobalSettings.currentUser.fullName == null ? "unknown" : GlobalSettings.currentUser.fullName;
                }
                else
                {
                    logEntry.KorisnikID = "0";
                    logEntry.KorisnikNaziv = "unknown";
                }

                logEntry.LogDateTime = DateTime.Now;
                logEntry.LogSourceModule = "APP";
                logEntry.LogLevel = (short)LogEnums.Crash;

                if (exception != null)
                {
                    logEntry.LogDescription = "EXCEPTION: " + exception.Message;
                    logEntry.LogExtras = "INNER EXCEPTION: " + exception.InnerException?.Message + "\n\nSTACK TRACE: " + exception.StackTrace;
                    if (logEntry.LogExtras.Length > 8000)
                    {
                        logEntry.LogExtras = logEntry.LogExtras.Substring(0, 8000);
                    }
                }
                else
                {
                    logEntry.LogDescription = "EXCEPTION: General system error - Exception handling is not working.";
                    logEntry.LogExtras = "INNER EXCEPTION: General system error - Exception handling is not working.";
                }

                logEntry.LogSourceApp = GlobalSettings.AppName;
                logEntry.SystemInfo = "Machine name: " + SystemHandler.GetMachineName() + " IP: " + SystemHandler.GetLocalIPAddress() + " Domain: " + SystemHandler.GetUserDomainName() + " User: " + SystemHandler.GetUsername();
                logEntry.MachineName = SystemHandler.GetMachineName();
                logEntry.MachineIpAddress = SystemHandler.GetLocalIPAddress();
                logEntry.MachineDomain = SystemHandler.GetUserDomainName();
                logEntry.MachineCurrentUser = SystemHandler.GetUsername();

                using (var context = new ZalnotecDataContext())
                {
                    context.EventLog.Add(logEntry);
                    context.SaveChanges();
                }
            }
            catch { }
        }

        #endregion StndLog
    }
}
