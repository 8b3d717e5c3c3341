/*
 * Exercises the LanroTecDLL library directly: XMLFunctions reading a job and round-tripping the
 * config, endpoint and log files; EDISender and EDIRetriever against the service at StandInUrl;
 * the file and SMTP persistors; and FTPFunctions. Each test builds its paths from TempFolder or a
 * fresh Guid, so runs don't reuse each other's files. The SMTP and FTP tests take their server
 * details from the LANROTEC_SMTP_PORT, LANROTEC_MAIL and LANROTEC_FTP environment variables.
 */
using System;
using System.IO;
using System.Net;
using LanroTecDLL.Common;
using LanroTecDLL.EDI;
using LanroTecDLL.FTP;
using LanroTecDLL.Persistence;
using LanroTecDLL.SOAP;
using LanroTecDLL.XML;
using NUnit.Framework;

namespace LanroTecTests
{
    [TestFixture]
    public class LibraryTests
    {
        /// <summary>
        /// A Guid in "N" format (32 hex digits, no dashes) makes each path unique. The folder is
        /// not created here, so callers either create it or leave that to the code under test.
        /// </summary>
        private static string TempFolder()
        {
            return Path.Combine(Path.GetTempPath(), "lanrotec-" + Guid.NewGuid().ToString("N"));
        }

        [Test]
        public void AJobFileIsReadIntoItsReceiveAndSendEntries()
        {
            string path = TempFolder() + ".xml";
            File.WriteAllText(path, "<CBTLANROTEC><AutoDelete>1</AutoDelete><NoClose>1</NoClose><NoMessageReport>0</NoMessageReport><EDIPath>C:\\EDI</EDIPath>"
                + "<Receive><FromDate>2011-02-01T08:00:00Z</FromDate><ToDate>08-10-2012</ToDate><Endpoint>Noord</Endpoint></Receive>"
                + "<Send><To>1234567</To><Subject>Melding</Subject><File>C:\\EDI\\a.edi</File><EdiVersion>981</EdiVersion>"
                + "<MessageCode>IRMLD</MessageCode><ApplicationCode>1100</ApplicationCode></Send><Send><File>b.edi</File></Send></CBTLANROTEC>");
            XMLCBTLANROTEC job = new XMLFunctions().ReadXMLJob(path);
            // Opening the job with FileShare.None fails if ReadXMLJob still holds a handle, so
            // this checks that the reader released the file.
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

            Assert.That(job.AutoDelete && job.NoClose && !job.NoMessageReport && job.EDIPath == "C:\\EDI");
            // A date-only ToDate of 08-10-2012 must come back as 8 October 2012 at 23:59:59, so
            // the range covers that whole day. The Z-suffixed FromDate must keep its hour of
            // 08:00.
            Assert.That(new object[] { job.Receive.Count, job.Receive[0].FromDate, job.Receive[0].ToDate, job.Receive[0].EndPoint },
                Is.EqualTo(new object[] { 1, new DateTime(2011, 2, 1, 8, 0, 0), new DateTime(2012, 10, 8, 23, 59, 59), "Noord" }));
            XMLSend send = job.Send[0];
            // The To element has no ident type and comes back as relatienummer. Subject is read
            // into Description, and the numeric codes map to the Item-prefixed enum members.
            Assert.That(new object[] { send.To.Value, send.To.IdentType, send.Description, send.File, send.EdiVersion, send.MessageCode, send.ApplicationCode },
                Is.EqualTo(new object[] { "1234567", TypeIdentType.relatienummer, "Melding", "C:\\EDI\\a.edi", TypeEdiVersion.Item981, TypeMessageCode.IRMLD, TypeApplicationCode.Item1100 }));
            // The second Send gives only a File, so these values are the defaults the reader fills
            // in.
            Assert.That(new object[] { job.Send[1].EdiVersion, job.Send[1].MessageCode, job.Send[1].ApplicationCode },
                Is.EqualTo(new object[] { TypeEdiVersion.Item999, TypeMessageCode.Item31, TypeApplicationCode.Item1710 }));
        }

        [Test]
        public void TheConfigEndpointAndLogFilesAreWrittenAndReadBack()
        {
            XMLFunctions func = new XMLFunctions();
            string folder = TempFolder();
            XMLCBTCONFIG config = new XMLCBTCONFIG();
            config.SetCombatUsername("klant");
            config.SetCombatPassword("p@ss#");
            config.SetNoClose(true);
            // An ampersand in the folder and in the URL query checks that XML escaping survives
            // the write and the read.
            config.SetDefaultMessageRoot("C:\\EDI & Co");
            config.AddEndpoint("Noord", "https://edi.example/?a=1&b=2", "noord", "geheim", TypeEdiVersion.Item011, "1234567", TypeIdentType.ubnnummer);
            func.WriteXMLConfig(config, folder + "\\Config.xml");
            // The file holds only the Encode form of the password, while ReadXMLConfig gives back
            // the plain value. ConnectionType was never set and reads back false.
            Assert.That(File.ReadAllText(folder + "\\Config.xml"), Is.StringContaining("<CombatPassword>" + func.Encode("p@ss#") + "</CombatPassword>"));
            XMLCBTCONFIG read = func.ReadXMLConfig(folder + "\\Config.xml");
            Assert.That(new object[] { read.CombatUsername, read.CombatPassword, read.DefaultMessageRoot, read.NoClose, read.ConnectionType, read.Endpoint[0].URL, read.Endpoint[0].Password, read.Endpoint[0].EdiVersion, read.Endpoint[0].IdentType },
                Is.EqualTo(new object[] { "klant", "p@ss#", "C:\\EDI & Co", true, false, "https://edi.example/?a=1&b=2", "geheim", TypeEdiVersion.Item011, TypeIdentType.ubnnummer }));
            // Decode returns an empty string for malformed input instead of throwing.
            Assert.That(func.Decode("geen base64!"), Is.EqualTo(""));

            XMLCBTENDPOINT uris = new XMLCBTENDPOINT();
            uris.AddEndpoint("https://edi.example/");
            func.WriteXMLEndpoint(uris, folder + "\\Endpoint.xml");
            Assert.That(func.ReadXMLEndpoint(folder + "\\Endpoint.xml").Endpoint, Is.EqualTo(new[] { "https://edi.example/" }));

            XMLCBTLOG log = new XMLCBTLOG();
            // Five runs of two entries make ten entries, but the written log keeps only seven.
            for (int run = 1; run <= 5; run++)
            {
                log.AddLog("1-1-2020", "10:00", "0.0.0.0", "Begin inlezen van configuratie bestand.");
                log.AddLog("1-1-2020", "10:00", "0.0.0.0", "run " + run);
            }
            func.WriteXMLLog(log, folder + "\\Log.xml");
            XMLCBTLOG kept = func.ReadXMLLog(folder + "\\Log.xml");
            Assert.That(kept.Log.Count, Is.EqualTo(7));
            // The log reads newest first: index 0 is "run 5" and index 6 is "run 2". The three
            // oldest entries (run 2's first entry and both of run 1's) were dropped.
            Assert.That(new[] { kept.Log[0].Description, kept.Log[6].Description }, Is.EqualTo(new[] { "run 5", "run 2" }));
        }

        [Test]
        public void AMessagePutIsListedAndFetchedForItsRelationOnly()
        {
            // A fresh relation id keeps the listing below limited to the message put in this test.
            string relation = ProgramFolderTest.NewRelation();
            string url = ProgramFolderTest.StandInUrl;
            EDISender sender = new EDISender(new NetworkCredential("", ""), url);
            sender.ClientCredentials = new EDICredentials("edi", "geheim");
            TypeRelationId to = new TypeRelationId();
            to.Value = relation;
            to.IdentType = TypeIdentType.relatienummer;
            // The content includes a newline and the characters < & > to check that it travels
            // unaltered.
            EDIMessage put = sender.putMessage(relation + ".edi", TypeEdiVersion.Item999, to, "test", TypeMessageCode.Item31, DateTime.Now, TypeApplicationCode.Item1710, "", "UNH+1\nUNT+2 <&>");
            Assert.That(put.StatusCode, Is.EqualTo(0));

            EDIRetriever retriever = new EDIRetriever(new NetworkCredential("", ""), url);
            retriever.ClientCredentials = new EDICredentials("edi", "geheim");
            // A longer id that starts with this relation lists nothing, so the message is not
            // matched by prefix.
            Assert.That(retriever.ListMessages(TypeEdiVersion.Item999, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), relation + "1", TypeIdentType.relatienummer), Is.Empty);
            EDIMessage listed = retriever.ListMessages(TypeEdiVersion.Item999, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), relation, TypeIdentType.relatienummer)[0];
            // The MessageId is the file name given to putMessage, and CreationDate is expected to
            // be today's date with no time part.
            Assert.That(new object[] { listed.MessageId, listed.StatusCode, listed.CreationDate }, Is.EqualTo(new object[] { relation + ".edi", 0, DateTime.Today }));
            EDIMessage fetched = retriever.GetMessage(listed.MessageId, listed.CreationDate);
            Assert.That(fetched.MessageContent, Is.EqualTo("UNH+1\nUNT+2 <&>"));
        }

        [Test]
        public void TheFilePersistorWritesIntoANewFolderAndRefusesAnIdOutsideIt()
        {
            string folder = TempFolder();
            DateTime created = new DateTime(2020, 3, 4, 5, 6, 7);
            new FilePersistor(folder + "\\in").PersistMessage(new EDIMessage("a.edi", "UNH\nUNT", TypeEdiVersion.Item999, created));
            // PersistMessage creates the missing "in" folder, adds a trailing newline, and sets
            // the last-write time to the message's creation time.
            Assert.That(File.ReadAllText(folder + "/in/a.edi"), Is.EqualTo("UNH\nUNT\n"));
            Assert.That(File.GetLastWriteTime(folder + "/in/a.edi"), Is.EqualTo(created));
            // A network share path, \\tmp\lanrotec-...\share, which Mono maps to //tmp/lanrotec-.../share
            new FilePersistor("\\\\" + folder.TrimStart('/').Replace('/', '\\') + "\\share").PersistMessage(new EDIMessage("a.edi", "UNH", TypeEdiVersion.Item999, created));
            Assert.That(File.Exists(folder + "/share/a.edi"), Is.True);
            // An id that climbs out of the folder with ../ throws ArgumentException, and the next
            // line confirms that nothing was written one level up.
            Assert.Throws<ArgumentException>(() => new FilePersistor(folder).PersistMessage(new EDIMessage("../b.edi", "UNH", TypeEdiVersion.Item999, created)));
            Assert.That(File.Exists(Path.GetTempPath() + "/b.edi"), Is.False);
        }

        [Test]
        public void TheSmtpPersistorMailsTheMessageFileAndRefusesAnIdOutsideTheFolder()
        {
            string id = Guid.NewGuid().ToString("N") + ".edi";
            // int.Parse throws if LANROTEC_SMTP_PORT is unset. SenderAddres keeps its spelling as
            // the property is named.
            SMTPPersistor persistor = new SMTPPersistor("127.0.0.1", int.Parse(Environment.GetEnvironmentVariable("LANROTEC_SMTP_PORT")));
            persistor.SenderAddres = "edi@lanrotec.example";
            persistor.RecipientAddress = "inbox@lanrotec.example";
            persistor.PersistMessage(new EDIMessage(id, "UNH+1+IRMLD", TypeEdiVersion.Item999, DateTime.Now));

            string mail = "";
            // Each file in the "new" folder is one delivered mail. The one whose Subject carries
            // this id is kept.
            foreach (string file in Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("LANROTEC_MAIL"), "new")))
            {
                string text = File.ReadAllText(file);
                if (text.Contains("Subject: EDI message " + id))
                {
                    mail = text;
                }
            }
            // The mail must name the attachment after the id and hold the content as Base64 of its
            // UTF-8 bytes.
            Assert.That(mail, Is.StringContaining("name=" + id).And.StringContaining(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("UNH+1+IRMLD"))));
            Assert.Throws<ArgumentException>(() => persistor.PersistMessage(new EDIMessage("../../etc/passwd", "", TypeEdiVersion.Item999, DateTime.Now)));
        }

        [Test]
        public void FtpFunctionsUploadReadDownloadAndDeleteAFile()
        {
            FTPFunctions ftp = new FTPFunctions(Environment.GetEnvironmentVariable("LANROTEC_FTP"), "edi", "geheim");
            string folder = TempFolder();
            Directory.CreateDirectory(folder);
            string name = Guid.NewGuid().ToString("N") + ".edi";
            // The content has CRLF line ends so that FtpFileRead and FtpFileDownload can be told
            // apart below.
            File.WriteAllText(Path.Combine(folder, name), "UNH+1\r\nUNT+2\r\n");

            ftp.FtpFileUpload("edi", Path.Combine(folder, name));
            Assert.That(ftp.FtpFileExist("edi", name), Is.True);
            // FtpFileRead returns the content with its line breaks removed. Passing the full local
            // path gives the same result as the bare name.
            Assert.That(ftp.FtpFileRead("edi", name), Is.EqualTo("UNH+1UNT+2"));
            Assert.That(ftp.FtpFileRead("edi", Path.Combine(folder, name)), Is.EqualTo("UNH+1UNT+2"));
            // A missing local file throws FileNotFoundException, and a download into a folder that
            // doesn't exist throws DirectoryNotFoundException.
            Assert.Throws<FileNotFoundException>(() => ftp.FtpFileUpload("edi", Path.Combine(folder, "ontbreekt.edi")));
            Assert.Throws<DirectoryNotFoundException>(() => ftp.FtpFileDownload("edi", Path.Combine(folder, "ontbreekt", name)));
            Directory.CreateDirectory(Path.Combine(folder, "terug"));
            ftp.FtpFileDownload("edi", Path.Combine(folder, "terug", name));
            // The download is compared byte for byte, so the CRLFs that FtpFileRead drops are
            // still present here.
            Assert.That(File.ReadAllBytes(Path.Combine(folder, "terug", name)), Is.EqualTo(File.ReadAllBytes(Path.Combine(folder, name))));
            Assert.That(ftp.FtpFileDelete("edi", name), Is.True);
            // After the delete, FtpFileExist must be false and FtpFileRead must return an empty
            // string.
            Assert.That(ftp.FtpFileExist("edi", name) || ftp.FtpFileRead("edi", name) != "", Is.False);
        }
    }
}
