using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Zalnotec.Enums.Arhitecture;

namespace Zalnotec.Handlers
{
    public static class SystemHandler
    {
        #region GET BASIC INFO ABOUT SYSTEM ENVIRONMENT
        public static string GetUsername()
        {
            try
            {
                return Environment.UserName;
            }
            catch
            {
                return "unknown";
            }
        }
        public static string GetOSVersion()
        {
            try
            {
                // The bitness suffix comes from the operating system and not the process, so a
                // 32-bit process on a 64-bit OS still gets "(64-bit)".
                return Environment.OSVersion?.ToString() + " (" + (Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit") + ")";
            }
            catch
            {
                return "unknown";
            }
        }
        public static int GetOsVersionBuildNumber()
        {
            try
            {
                return Environment.OSVersion.Version.Build;
            }
            catch
            {
                return 0;
            }
        }
        public static string GetMachineName()
        {
            try
            {
                return Environment.MachineName;
            }
            catch
            {
                return "unknown";
            }
        }
        public static string GetUserDomainName()
        {
            try
            {
                return Environment.UserDomainName;
            }
            catch
            {
                return "unknown";
            }
        }
        #endregion

        #region GET IP INFO
        public static string GetLocalIPAddress()
        {
            try
            {
                // Takes the first IPv4 address in this host's DNS entry. If the host has only IPv6
                // addresses, FirstOrDefault yields null and ToString throws, so the catch returns
                // "unknown".
                return NetworkInterface.GetIsNetworkAvailable() ? Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork).ToString() : "unknown";
            }
            catch
            {
                return "unknown";
            }
        }
        public static async Task<string> GetPublicIPAddress()
        {
            try
            {
                string ip = "";
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync("http://icanhazip.com/");
                    if (response.IsSuccessStatusCode)
                    {
                        string html = await response.Content.ReadAsStringAsync();
                        ip = await response.Content.ReadAsStringAsync();
                    }
                    else
                    {
                        ip = "0.0.0.0";
                    }
                    return ip;
                }
            }
            catch
            {
                return "0.0.0.0";
            }
        }
        #endregion

        #region MANIPULATE WITH SETTINGS
        public static void SetAppLocalization(string locale)
        {
            // CreateSpecificCulture maps a neutral name to a specific culture, so "en" becomes
            // "en-US", and an unknown name throws out of this method. Setting the defaults as well
            // as the current thread makes threads started later use this culture too. That
            // includes culture-dependent parsing such as the DateTime.TryParse in XmlHandler.
            CultureInfo cul = CultureInfo.CreateSpecificCulture(locale);
            Thread.CurrentThread.CurrentUICulture = cul;
            Thread.CurrentThread.CurrentCulture = cul;
            CultureInfo.DefaultThreadCurrentCulture = cul;
            CultureInfo.DefaultThreadCurrentUICulture = cul;
        }
        #endregion

        #region GET APP INFO - OS VERSION, SIZE OF OS etc.

        public static ArhitectureEnum GetRunningArhitecture()
        {
            try
            {
                return Environment.Is64BitOperatingSystem ? ArhitectureEnum.bit64 : ArhitectureEnum.bit32;
            }
            catch
            {
                return ArhitectureEnum.unknown;
            }
        }
        public static string GetRunningAppVersion()
        {
            try
            {
                // Reads the file version resource of the assembly that contains this class, which
                // may differ from the assembly version.
                return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            }
            catch
            {
                return "0";
            }
        }
        #endregion

        #region GET APP DIRECTORY INFO
        public static string GetExeDirectory()
        {
            // Unlike the getters above, neither directory method catches anything, so failures
            // reach the caller.
            return AppDomain.CurrentDomain.BaseDirectory;
        }
        public static string GetExePath()
        {
            return Process.GetCurrentProcess().MainModule.FileName;
        }
        #endregion
    }
}
