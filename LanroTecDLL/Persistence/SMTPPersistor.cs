using System.Net;
using LanroTecDLL.Common;
using System.Net.Mail;

namespace LanroTecDLL.Persistence {
    /// <summary>
    /// Class for the SMTP persistor to be used in the <code>EDISender</code> and <code>EDIRetriever</code>
    /// </summary>
    public class SMTPPersistor : AbstractPersistor {
        /// <summary>
        /// Mailserver voor de SMTP verbinding
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// De poort van de SMTP server
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Credentials voor SMTP server wanneer deze authenticatie vereist.
        /// </summary>
        public NetworkCredential Credentials { get; set; }

        /// <summary>
        /// Emailadres van de ontvanger van het bericht
        /// </summary>
        public string RecipientAddress { get; set; }

        /// <summary>
        /// E-mailadres van de afzender
        /// </summary>
        public string SenderAddres { get; set; }

        /// <summary>
        /// Constructor met alle variabelen voor de instantie van de SMTP serververbinding, zonder credentials.
        /// </summary>
        /// <param name="server">Mailserver</param>
        /// <param name="port">Poortnummer</param>
        public SMTPPersistor(string server, int port)
            : this(server, port, string.Empty, string.Empty) { }

        /// <summary>
        /// Constructor with all variables for the instance of an SMTP server, <b>with</b> 
        /// credentials
        /// </summary>
        /// <param name="server">the mailserver</param>
        /// <param name="port">the mailserver port</param>
        /// <param name="username">the username to authenticate against the mailserver</param>
        /// <param name="pass">the password to authenticate against the mailserver</param>
        public SMTPPersistor(string server, int port, string username, string pass) {
            Server = server;
            Port = port;
            // Credentials stay null without a username, so the client sends no authentication.
            if (!string.IsNullOrEmpty(username)) {
                Credentials = new NetworkCredential(username, pass);
            }
        }

        /// <summary>
        /// Verstuur het bericht naar de email adres, met als email onderwerp: EDI message
        /// </summary>
        /// <param name="message">The message to send via smtp to preconfigured SMTP service</param>
        public override void PersistMessage(EDIMessage message) {
            using (SmtpClient client = new SmtpClient(Server, Port))
            using (var mail = new MailMessage(SenderAddres, RecipientAddress, "EDI message " + message.MessageId, "")) {
                client.Credentials = Credentials;
                // Applies the same containment rule as FilePersistor, against c:\temp. An id that
                // resolves outside it, or to the directory itself, throws before any mail is sent.
                string baseDir = System.IO.Path.GetFullPath(@"c:\temp\".Replace('\\', System.IO.Path.DirectorySeparatorChar));
                string file = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, message.MessageId ?? string.Empty));
                if (file.Length <= baseDir.Length || !file.StartsWith(baseDir, System.StringComparison.OrdinalIgnoreCase)) {
                    throw new System.ArgumentException("Invalid message id: " + message.MessageId);
                }
                // The content travels only as a UTF-8 attachment named after the message id, and
                // the mail body is empty.
                var attach = Attachment.CreateAttachmentFromString(message.MessageContent, message.MessageId, System.Text.Encoding.UTF8, "application/edidinges");
                mail.Attachments.Add(attach);
                // Send blocks until the server accepts the mail. The using blocks then dispose the
                // message, its attachment and the client.
                client.Send(mail);
            }
        }

    }
}
