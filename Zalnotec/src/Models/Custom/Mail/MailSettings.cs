/*
 * Groups what is needed to send mail: server address, port and SSL option, login credentials, and
 * the sender address with its display text.
 */
using Zalnotec.Enums.Mail;

namespace Zalnotec.Models.Custom.Mail
{
    public class MailSettings
    {
        public string mailServerAddress { get; set; }
        public string mailServerUsername { get; set; }
        public string mailServerPassword { get; set; }
        public string fromMailAddress { get; set; }
        public string fromEmailAddressFrendlyDescription { get; set; }
        public int mailServerPort { get; set; }
        public MailServerSSLOptionEnum mailServerSSL { get; set; }
    }
}
