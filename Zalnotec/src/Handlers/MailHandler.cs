/*
 * Sends one e-mail through MailKit in two phases. SendMailAsync first builds a MimeMessage from
 * the sender settings, one recipient, the subject, the body text and optional file attachments. It
 * then connects to the SMTP server in the configured security mode, authenticates when a username
 * is set, and sends. A build failure disposes what was created and returns false without logging;
 * a send failure is logged under the API module and also returns false.
 */
using DevExpress.XtraEditors;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Mail;
using Zalnotec.Enums.Modules;
using Zalnotec.Models.Custom.Mail;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Handlers
{
    public class MailHandler
    {
        /// <summary>
        /// Returns true only when both phases finish without an exception; callers get no error
        /// detail beyond false.
        /// </summary>
        public async Task<bool> SendMailAsync(MailSettings settings, string receiverNameSurname, string receiverEmailAddress, string subject, MailMimeTextPartEnum textPart, string formattedBodyMessage, List<FileAttachment> fileAttachments = null)
        {
            //Attachments           
            List<MimePart> listAttachments = null;
            MimeMessage mimeMessage = null;
            try
            {
                mimeMessage = new MimeMessage();

                #region Email od, do i subject               
                // Sender name and address come from settings; the message always has exactly one
                // To recipient.
                mimeMessage.From.Add(new MailboxAddress(settings.fromEmailAddressFrendlyDescription, settings.fromMailAddress));
                mimeMessage.To.Add(new MailboxAddress(receiverNameSurname, receiverEmailAddress));
                mimeMessage.Subject = subject;
                #endregion



                #region textPart i atachmemnts
                // Any non-null list, even an empty one, makes the body multipart/mixed, holding
                // just the text part if no file qualifies.
                if (fileAttachments != null)
                {
                    listAttachments = new List<MimePart>();
                    foreach (FileAttachment fileAttachment in fileAttachments)
                    {
                        // Entries with a null or empty path are skipped silently.
                        if (!string.IsNullOrEmpty(fileAttachment.pathToFileOnFileSystem))
                        {
                            // File.OpenRead opens the stream immediately and MimeContent keeps it
                            // until the part is disposed. A missing file throws and ends in the
                            // first catch.
                            var attachment = new MimePart(fileAttachment.mimeType.ToString(), fileAttachment.mimeSubtype.ToString())
                            {
                                Content = new MimeContent(File.OpenRead(fileAttachment.pathToFileOnFileSystem), ContentEncoding.Default),
                                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                                ContentTransferEncoding = ContentEncoding.Base64,
                                FileName = Path.GetFileName(fileAttachment.pathToFileOnFileSystem)
                            };
                            listAttachments.Add(attachment);

                        }


                    }
                }

                var multipart = new Multipart("mixed");
                // textPart.ToString() becomes the text subtype, so the enum member names must be
                // valid MIME text subtypes.
                TextPart bodyText = new TextPart(textPart.ToString()) { Text = formattedBodyMessage };

                if (listAttachments != null)
                {
                    // The body goes first and the attachments follow in list order; two files give
                    // three parts.
                    multipart.Add(bodyText);
                    foreach (var singleMimePart in listAttachments)
                    {
                        multipart.Add(singleMimePart);
                    }
                    mimeMessage.Body = multipart;
                }
                else
                {
                    mimeMessage.Body = bodyText;
                }
                #endregion
            }
            catch
            {
                // Disposing the parts built so far also releases their open file streams.
                if (listAttachments != null)
                {
                    foreach (var singleMimePart in listAttachments)
                    {
                        singleMimePart.Dispose();
                    }
                }
                mimeMessage?.Dispose();
                return false;
            }
            try
            {
                using (var smtp = new SmtpClient())
                {

                    // Each option maps to the MailKit SecureSocketOptions of the same meaning; a
                    // value matching none of the four leads to no Connect call.
                    if (settings.mailServerSSL == MailServerSSLOptionEnum.None)
                    {
                        smtp.Connect(settings.mailServerAddress, settings.mailServerPort, MailKit.Security.SecureSocketOptions.None);
                    }
                    else if (settings.mailServerSSL == MailServerSSLOptionEnum.SSL_TLS)
                    {
                        smtp.Connect(settings.mailServerAddress, settings.mailServerPort, MailKit.Security.SecureSocketOptions.SslOnConnect);
                    }
                    else if (settings.mailServerSSL == MailServerSSLOptionEnum.STARTTLS)
                    {
                        smtp.Connect(settings.mailServerAddress, settings.mailServerPort, MailKit.Security.SecureSocketOptions.StartTls);
                    }
                    else if (settings.mailServerSSL == MailServerSSLOptionEnum.Auto)
                    {
                        smtp.Connect(settings.mailServerAddress, settings.mailServerPort, MailKit.Security.SecureSocketOptions.Auto);
                    }
                    

                    // Only an empty username skips authentication; the password is used as given.
                    if (settings.mailServerUsername != string.Empty)
                    {
                        smtp.Authenticate(settings.mailServerUsername, settings.mailServerPassword);
                    }
                    

                    // We want to send email
                    if (await smtp.SendAsync(mimeMessage) != string.Empty)
                    {
                        // DisconnectAsync(true) sends QUIT before closing. It runs only when
                        // SendAsync returned a non-empty server response; the using block disposes
                        // the client in either case.
                        await smtp.DisconnectAsync(true);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Connection, authentication and send errors all land here.
                LogHandler.ErrorLog(ModuleEnum.API, ex, "MailHandler - SendMailAsync()");
                return false;
            }
            finally
            {
                // This finally runs only for the send phase; the build-failure path has already
                // disposed the message and returned.
                mimeMessage.Dispose();
            }
        }
    }
}
