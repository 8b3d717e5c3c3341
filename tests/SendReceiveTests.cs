/*
 * Drives the LanroTec_SendReceive window that runs one job file. RunJob loads the config, the job
 * and the log into the form's members and runs its background worker to the end.
 * RunAsProgramMainDoes runs the window under Application.Run with a 20-second guard. The tests
 * check the message-box texts, the SendMessage and ReceiveMessage counts, and the text of Log.xml,
 * using files made by WriteConfig and WriteJob.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using EDIClient;
using LanroTecDLL.XML;
using NUnit.Framework;

namespace LanroTecTests
{
    [TestFixture]
    public class SendReceiveTests : ProgramFolderTest
    {
        /// <summary>
        /// Behind the licence check (the stand-in refuses it): does what StartProgram does for a licensed
        /// module, reading Config.xml, the job and Log.xml and running the window's worker to its end.
        /// </summary>
        private LanroTec_SendReceive RunJob(string job, bool client, bool server, bool fails = false)
        {
            XMLFunctions reader = new XMLFunctions();
            // An empty Log.xml is written first so that ReadXMLLog below has a file to read.
            if (!File.Exists(StartupFile("Log.xml")))
            {
                reader.WriteEmptyXMLLog(StartupFile("Log.xml"));
            }
            LanroTec_SendReceive form = new LanroTec_SendReceive(job);
            // These members are set before RunWorkerAsync. The send tests pass server = true and
            // the receive tests pass client = true.
            Set(form, "CBTCONFIG", reader.ReadXMLConfig(StartupFile("Config.xml")));
            Set(form, "CBTLANROTEC", reader.ReadXMLJob(job));
            Set(form, "CBTLOG", reader.ReadXMLLog(StartupFile("Log.xml")));
            Set(form, "ClientLicence", client);
            Set(form, "ServerLicence", server);
            BackgroundWorker worker = Get<BackgroundWorker>(form, "bgWorker");
            RunWorkerCompletedEventArgs end = null;
            // The handler captures the completion args, and Pump is given end != null as the
            // condition to wait for.
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e) { end = e; };
            worker.RunWorkerAsync();
            Pump(() => end != null);
            // fails states whether the worker must finish with an Error set.
            Assert.That(end.Error != null, Is.EqualTo(fails));
            return form;
        }

        private static string Log()
        {
            return File.ReadAllText(StartupFile("Log.xml"));
        }

        /// <summary>Runs the window as Program.Main does; fails if Application.Run has not ended within 20 seconds.</summary>
        private static void RunAsProgramMainDoes(Form form)
        {
            bool hung = false;
            ApplicationContext context = new ApplicationContext(form);
            // The Timer ticks on this thread's message loop. After 20000 ms it marks the run as
            // hung, clears MainForm and ends the loop with ExitThread, so a window that never
            // closes fails the assertion instead of blocking.
            using (Timer guard = new Timer())
            {
                guard.Interval = 20000;
                guard.Tick += delegate { hung = true; guard.Stop(); context.MainForm = null; Application.ExitThread(); };
                guard.Start();
                Application.Run(context);
            }
            Assert.That(hung, Is.False, "Application.Run did not end");
        }

        [Test]
        public void OpeningAJobReadsItsFilesAndClosesOnTheRefusedLicence()
        {
            // Three runs follow the start-up checks in order: first with no Config.xml, then with
            // a missing job file, then with both files present, where the licence is refused.
            string job = WriteJob("<NoClose>0</NoClose>");
            RunAsProgramMainDoes(new LanroTec_SendReceive(job));
            Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00011] Config-bestand kan niet gevonden worden!" }));

            MessageBoxTexts.Clear();
            WriteConfig("1");
            RunAsProgramMainDoes(new LanroTec_SendReceive(job + ".ontbreekt"));
            Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00011] CBTLANROTEC-bestand kan niet gevonden worden!" }));

            MessageBoxTexts.Clear();
            RunAsProgramMainDoes(new LanroTec_SendReceive(job));
            Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00009] Licentie is ongeldig of nog niet geactiveerd!" }));
        }

        [Test]
        public void AnUnreachablePortalWithNoMessageReportIsShownAndTriedAgainAMinuteLater()
        {
            WriteConfig("1");
            string job = WriteJob("<NoMessageReport>1</NoMessageReport>");
            // With the portal unreachable and NoMessageReport set, the error goes into lbMessage,
            // no message box is shown, and timerNoMessageReport is enabled for 60000 ms while the
            // form stays open.
            WithUnreachablePortal(delegate
            {
                using (LanroTec_SendReceive form = new LanroTec_SendReceive(job))
                {
                    form.Show();
                    Application.DoEvents();
                    Assert.That(Get<Label>(form, "lbMessage").Text, Is.EqualTo("[00018] Licentie kan niet gecontroleerd worden!"));
                    Timer retry = Get<Timer>(form, "timerNoMessageReport");
                    Assert.That(retry.Enabled && retry.Interval == 60000 && !form.IsDisposed);
                    Assert.That(MessageBoxTexts, Is.Empty);
                }
            });
        }

        [Test]
        public void AFileSentByTheSendJobComesBackThroughTheReceiveJob()
        {
            string relation = NewRelation();
            WriteConfig(relation, "Stand-in", StandInUrl, Password);
            string name = "bericht-" + relation + ".edi";
            string file = Path.Combine(Path.GetTempPath(), name).Replace('/', '\\');
            File.WriteAllText(file, "UNH+1+IRMLD\nUNT+2+1");
            string send = WriteJob("<AutoDelete>1</AutoDelete><NoMessageReport>1</NoMessageReport><Send><To>" + relation + "</To><File>" + file
                + "</File><EdiVersion>999</EdiVersion><MessageCode>31</MessageCode><ApplicationCode>1710</ApplicationCode></Send>");
            // One Send entry gives SendMessage 1, and AutoDelete then removes the sent file.
            Assert.That(RunJob(send, false, true).SendMessage, Is.EqualTo(1));
            Assert.That(File.Exists(file), Is.False);

            string inbox = Path.Combine(Path.GetTempPath(), "inbox-" + relation).Replace('/', '\\');
            // ToDate is tomorrow in dd-MM-yyyy, so a message made today falls inside the range.
            // The Endpoint is given in lower case while the config names it with a capital.
            string receive = WriteJob("<NoMessageReport>1</NoMessageReport><EDIPath>" + inbox + "</EDIPath><Receive><FromDate>01-01-2020</FromDate><ToDate>"
                + DateTime.Now.AddDays(1).ToString("dd-MM-yyyy") + "</ToDate><Endpoint>stand-in</Endpoint></Receive>");
            Assert.That(RunJob(receive, true, false).ReceiveMessage, Is.EqualTo(1));
            // The received file is written with a trailing newline added to the content that was
            // sent.
            Assert.That(File.ReadAllText(inbox + "\\" + name), Is.EqualTo("UNH+1+IRMLD\nUNT+2+1\n"));
            Assert.That(Log(), Is.StringContaining("Status bericht " + file + ": OK").And.StringContaining("1 bestand(en) staan klaar bij endpoint Stand-in")
                .And.StringContaining("Begin ophalen bestand " + name).And.StringContaining("Status bericht " + name + ": OK"));

            // An inbox below a file can't be made: the window reports the failure and logs it.
            RunJob(WriteJob("<EDIPath>" + inbox + "\\" + name + "\\in</EDIPath><Receive></Receive>"), true, false, true);
            // With fails = true the worker must end with an Error, and exactly one message box
            // reports the abort.
            Assert.That(MessageBoxTexts.Count == 1 && MessageBoxTexts[0].StartsWith("[00021] Berichten verzenden/ontvangen is afgebroken!"));
            Assert.That(Log(), Is.StringContaining("[00021] Error : "));
        }

        [Test]
        public void AWrongPasswordAndAnUnreachableEndpointAreLoggedWithTheirStatus()
        {
            WriteConfig(NewRelation(), "Fout", StandInUrl, "onjuist", "Weg", "http://127.0.0.1:1/", Password);
            string job = WriteJob("<NoMessageReport>1</NoMessageReport><Receive><FromDate>01-01-2020</FromDate></Receive>");
            // Neither endpoint yields a message, so ReceiveMessage stays 0.
            Assert.That(RunJob(job, true, false).ReceiveMessage, Is.EqualTo(0));
            Assert.That(Log(), Is.StringContaining("[00016] Endpoint : Fout - Errorcode : 3 - Error : Gebruiker / wachtwoord is onjuist")
                .And.StringContaining("[00016] Endpoint : Weg - Errorcode : 900"));
        }

        [Test]
        public void AMissingFileOrAWrongPasswordSendsNothing()
        {
            WriteConfig("1");
            string missing = Path.Combine(Path.GetTempPath(), "ontbreekt-" + NewRelation() + ".edi");
            string job = WriteJob("<NoMessageReport>1</NoMessageReport><Send><To>1</To><File>" + missing + "</File></Send>");
            Assert.That(RunJob(job, false, true).SendMessage, Is.EqualTo(0));
            // A file that doesn't exist is logged as not found, and nothing is sent.
            Assert.That(Log(), Is.StringContaining("Status bericht " + missing + ": bestand niet gevonden"));

            XMLCBTCONFIG config = new XMLFunctions().ReadXMLConfig(StartupFile("Config.xml"));
            config.SetCombatPassword("onjuist");
            new XMLFunctions().WriteXMLConfig(config, StartupFile("Config.xml"));
            File.WriteAllText(missing, "UNH");
            job = WriteJob("<AutoDelete>1</AutoDelete><NoMessageReport>1</NoMessageReport><Send><To>1</To><File>" + missing + "</File></Send>");
            // The config now carries a wrong password, so the portal refuses the send.
            Assert.That(RunJob(job, false, true).SendMessage, Is.EqualTo(0));
            Assert.That(Log(), Is.StringContaining("Status bericht " + missing + ": Gebruiker / wachtwoord is onjuist"));
            // The send failed, so AutoDelete leaves the file in place.
            Assert.That(File.Exists(missing), Is.True);
        }

        [Test]
        public void TheEndWritesTheLogAndShowsTheSummaryWithNoClose()
        {
            WriteConfig("1");
            // NoClose makes the summary box appear. With no Send or Receive entries, both counts
            // are 0.
            RunJob(WriteJob("<NoClose>1</NoClose>"), true, true);
            Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "Bestanden verzonden/ontvangen:\r\n\r\nOntvangen\t: 0\r\nVerzonden\t: 0" }));
            Assert.That(Log(), Is.StringContaining("LanroTec bestand bevat 0 opdrachten om berichten te verzenden."));
        }
    }
}
