/*
 * Builds an HTML email around a caller's text and sends it through one SMTP session opened for
 * each call. The message is fully assembled first. The client then connects, authenticates as the
 * fixed sender account, sends and disconnects, in that order.
 */
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.Threading.Tasks;
using MailKit;

public class MailService
{
    private readonly string fromEmail = "notifications@mailer.example"; // ضع بريدك هنا
    private readonly string fromPassword = "YOUR_APP_PASSWORD"; // ضع كلمة مرور التطبيق هنا

    /// <summary>
    /// MailboxAddress.Parse throws on a malformed toEmail before any network connection is made.
    /// </summary>
    public async Task SendEmailAsync(string toEmail, string subject, string body, string employeeName)
    {
        var email = new MimeMessage();
        email.From.Add(MailboxAddress.Parse(fromEmail));
        email.To.Add(MailboxAddress.Parse(toEmail));
        email.Subject = subject;

        // إضافة التنسيق HTML
        string htmlBody = $@"
        <html>
        <head>
            <style>
                body {{ font-family: Arial, sans-serif; color: #003366; }}  <!-- النص الأساسي باللون الأزرق الداكن -->
                h1 {{ color: #FFA500; }}  <!-- العناوين باللون البرتقالي -->
                p {{ font-size: 16px; }}
                .highlight {{ color: #FFA500; font-weight: bold; }}  <!-- النصوص المميزة باللون البرتقالي -->
            </style>
        </head>
        <body>
            <p><strong>{body}</strong></p> <!-- المحتوى مباشرةً -->
            <!-- تذييل حقوق الملكية -->
            <p class='footer'>جميع الحقوق محفوظة © 2025 - Example Software</p>
        </body>
        </html>";

        // Marking the part as HTML gives it a text/html content type, so mail clients render the
        // markup. The template above doubles its CSS braces so the interpolated string emits
        // single braces and substitutes only {body}.
        email.Body = new TextPart(MimeKit.Text.TextFormat.Html)
        {
            Text = htmlBody
        };

        using (var smtp = new SmtpClient())
        {
            // Host and port come from the SmtpHost and SmtpPort appSettings; false means the
            // session does not start encrypted.
            var settings = System.Configuration.ConfigurationManager.AppSettings;
            // int.Parse throws if SmtpPort is missing or not numeric, before any connection is
            // attempted.
            await smtp.ConnectAsync(settings["SmtpHost"], int.Parse(settings["SmtpPort"]), false);
            await smtp.AuthenticateAsync(fromEmail, fromPassword);
            await smtp.SendAsync(email);
            // Passing true sends QUIT before closing, and the using block disposes the client even
            // if an earlier await throws.
            await smtp.DisconnectAsync(true);
        }
    }
}
