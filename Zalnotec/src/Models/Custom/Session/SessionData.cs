/*
 * Describes a session: its id, machine name and IP, and a support-session flag.
 */
namespace Zalnotec.Models.Custom.Session
{
    public class SessionData
    {
        public string  sessionId { get; set; }
        public string  machineName { get; set; }
        public string  machineIp { get; set; }
        public bool  isSupportSession { get; set; }
    }
}
