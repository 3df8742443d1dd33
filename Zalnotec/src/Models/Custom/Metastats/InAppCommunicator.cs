/*
 * Represents a message sent from inside an application, with the sender's company, user and
 * contact details, a title and body, attachment data and name, and a timestamp.
 */
using System;

namespace Zalnotec.Models.Custom.Metastats
{
    public class InAppCommunicator
    {
        public int Id { get; set; }
        /// <summary>
        /// AppId is nullable, so a message may carry no application id.
        /// </summary>
        public int? AppId { get; set; }
        public string CompanyName { get; set; }
        public string UserName { get; set; }
        public string ContactTel { get; set; }
        public string ContactMail { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public string Attachments { get; set; }
        public string AttachmentName { get; set; }
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// An int rather than a bool, so any integer can be stored.
        /// </summary>
        public int isSolved { get; set; }
    }
}
