/*
 * Describes one mail attachment, given as a file path, an open FileStream or base64 text, and
 * tagged with a MIME type and subtype.
 */
using System.IO;
using Zalnotec.Enums.Mail;

namespace Zalnotec.Models.Custom.Mail
{
    public class FileAttachment
    {
        /// <summary>
        /// Both string sources start empty rather than null.
        /// </summary>
        public string pathToFileOnFileSystem { get; set; } = string.Empty;
        public FileStream fileStream { get; set; }
        public string base64EncodedFile { get; set; } = string.Empty;
        public MailMimeTypeEnum mimeType { get; set; }
        public MailMimeSubtypeEnum mimeSubtype { get; set; }
    }
}
