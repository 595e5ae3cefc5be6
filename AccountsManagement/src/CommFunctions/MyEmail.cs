/*
 * Sends one email through MailKit and can turn an Excel workbook into a PDF with Spire.Xls.
 * EmailMessage builds a MimeMessage, either plain text or text plus HTML with one attached file.
 * It loads the mail server settings, connects using the encryption mode held in
 * MailServerPrefs.MML, authenticates and sends. Errors are caught inside the method and shown in a
 * message box or written to the console, so callers get no exception or result back.
 * ConvertAttachmentToPdf is separate: it returns the path of a PDF written next to the source
 * file, which a caller can then pass to EmailMessage as the attachment.
 */
using System;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Threading;
using MimeKit;
using MailKit.Net.Smtp;
using Spire.Xls;
using System.Security.Cryptography;
using AccountsManagement.Administration;

namespace AccountsManagement.CommFunctions
{
    class MyEmail
    {
        /// <summary>
        /// Addresses one sender and one recipient. Passing "" as Attacment selects the plain-text
        /// path, and any other value is used as a file path to attach. Because the method is async
        /// void, a caller cannot await it or learn whether the send succeeded.
        /// </summary>
        public static async void EmailMessage(string FromName, string FromAdd, string ToName, string ToAdd, string Message, string Subject, string Attacment)
        {
            var message = new MimeMessage();
            message.From.Add(new MailboxAddress(FromName, FromAdd));
            message.To.Add(new MailboxAddress(ToName, ToAdd));
            message.Subject = Subject;

            // Runs before the MML settings are read below, so the connect and authenticate calls
            // use the preferences loaded here.
            MailServerPrefs.LoadMailPrefs();

            // Only the exact empty string counts as "no attachment". Any other value goes to the
            // builder branch and is treated as a path.
            if (Attacment == "")
            {
                message.Body = new TextPart("plain")
                {
                    Text = Message
                };
            }
            else
            {
                // initialize our MimeKit builder
                var builder = new BodyBuilder();
                builder.TextBody = Message;
                // Both bodies carry the same Message. The HTML version wraps it in a single
                // paragraph, so a mail client can show either one.
                builder.HtmlBody = "<p>" + Message + "</p>" ;

                // initialize our cancellation token
                CancellationToken cancel = CancellationToken.None;

                var filename = Attacment;
                try
                {
                    // If the attachment file cannot be added, the user sees the error and the
                    // method returns before any connection is opened, so nothing is sent.
                    builder.Attachments.Add(filename, cancel);
                }
                catch (Exception ex)
                {
                    Common.mMessageBox("An unexpected error occurred: " + ex.Message, "", MsgBoxStyle.OkOnly);
                    return;
                }

                message.Body = builder.ToMessageBody();
            }

            try
            {
                using (var client = new MailKit.Net.Smtp.SmtpClient())
                {
                    // Encription codes map to 0 None, 1 SslOnConnect, 2 StartTls and 3 Auto. No
                    // branch matches any other value, so no ConnectAsync is issued for those.
                    if (MailServerPrefs.MML.Encription == 0)
                    {
                        await client.ConnectAsync(MailServerPrefs.MML.Server, MailServerPrefs.MML.Port, MailKit.Security.SecureSocketOptions.None);
                    }
                    if (MailServerPrefs.MML.Encription == 1)
                    {
                        await client.ConnectAsync(MailServerPrefs.MML.Server, MailServerPrefs.MML.Port, MailKit.Security.SecureSocketOptions.SslOnConnect);
                    }
                    if (MailServerPrefs.MML.Encription == 2)
                    {
                        await client.ConnectAsync(MailServerPrefs.MML.Server, MailServerPrefs.MML.Port, MailKit.Security.SecureSocketOptions.StartTls);
                    }
                    if (MailServerPrefs.MML.Encription == 3)
                    {
                        await client.ConnectAsync(MailServerPrefs.MML.Server, MailServerPrefs.MML.Port, MailKit.Security.SecureSocketOptions.Auto);
                    }

                    // Every send logs in with the stored user and password. There is no path for a
                    // server that does not require authentication.
                    await client.AuthenticateAsync(MailServerPrefs.MML.User, MailServerPrefs.MML.Password);
                    await client.SendAsync(message);
                    await client.DisconnectAsync(true);

                }
            }
            catch (MailKit.Security.AuthenticationException ex)
            {
                // Authentication failures reach only the console, so the user sees no message box
                // for them.
                Console.WriteLine("Authentication failed: " + ex.Message);
            }
            catch (MailKit.Net.Smtp.SmtpCommandException ex)
            {
                Console.WriteLine("SMTP Server rejected command: " + ex.Message);
                Console.WriteLine($"SMTP Status Code: {ex.StatusCode}");

                // Only status 550 produces a message box. Other rejected commands are written to
                // the console alone.
                if ((int)ex.StatusCode == 550)
                {
                    Common.mMessageBox("The recipient address does not exist.", "", MsgBoxStyle.OkOnly);
                }
            }
            catch (MailKit.Net.Smtp.SmtpProtocolException ex)
            {

                Common.mMessageBox("Protocol error during communication: " + ex.Message, "", MsgBoxStyle.OkOnly);
            }
            catch (Exception ex)
            {
                Common.mMessageBox("An unexpected error occurred: " + ex.Message, "", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Writes the PDF next to the workbook and returns its path; "a.xlsx" gives "a.pdf". Any
        /// extension of the name is replaced by ".pdf".
        /// </summary>
        public static string ConvertAttachmentToPdf(string Attachment)
        {
            string FileName = Attachment;
            // Path.ChangeExtension swaps only the last extension and adds one if there is none:
            // "a.b.xlsx" gives "a.b.pdf" and "report" gives "report.pdf".
            FileName = System.IO.Path.ChangeExtension(FileName, ".pdf");

            Workbook workbook = new Workbook();
            workbook.LoadFromFile(Attachment);
            workbook.SaveToFile(FileName, FileFormat.PDF);
            return FileName;
        }

    }
}
