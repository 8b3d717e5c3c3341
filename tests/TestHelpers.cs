/*
 * Gives NUnit tests of the program a shared base that runs them against its startup folder. Setup
 * deletes the config, log and endpoint files and the Inbox folder, installs a Windows Forms
 * synchronization context and starts a 50 ms UI timer that closes message boxes and dialogs and
 * records their text; teardown disposes that timer. The timer only fires while the test thread
 * pumps messages, which Pump does through Application.DoEvents. Other helpers read and write
 * members by reflection, raise protected event methods, write Config.xml through the program's own
 * XML writer, write job files to the temp folder and swap the default web proxy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanroTecDLL.EDI;
using LanroTecDLL.XML;
using NUnit.Framework;

namespace LanroTecTests
{
    /// <summary>
    /// Base of the tests that run in the program's folder (Application.StartupPath, the folder of the
    /// test runner): removes Config.xml, Log.xml, Endpoint.xml and Inbox before each test, and answers
    /// every message box and common dialog with OK and keeps its text, so that no test waits on one.
    /// </summary>
    public abstract class ProgramFolderTest
    {
        protected const string User = "edi";
        protected const string Password = "geheim";

        protected readonly List<string> MessageBoxTexts = new List<string>();
        private System.Windows.Forms.Timer watcher;

        protected static string StartupFile(string name)
        {
            return Application.StartupPath + "\\" + name;
        }

        internal static string StandInUrl
        {
            get { return Environment.GetEnvironmentVariable("http_proxy").TrimEnd('/') + "/"; }
        }

        [SetUp]
        public void ClearProgramFolder()
        {
            foreach (string name in new[] { "Config.xml", "Log.xml", "Endpoint.xml" })
            {
                // File.Delete does not throw when the file is absent, so no existence check is
                // needed here, unlike Directory.Delete below.
                File.Delete(StartupFile(name));
            }
            if (Directory.Exists(StartupFile("Inbox")))
            {
                Directory.Delete(StartupFile("Inbox"), true);
            }
            // The Windows Forms timer and any awaited continuations run on this thread, and only
            // while its messages are pumped.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MessageBoxTexts.Clear();
            watcher = new System.Windows.Forms.Timer();
            watcher.Interval = 50;
            watcher.Tick += AnswerMessageBoxes;
            watcher.Start();
        }

        [TearDown]
        public void StopWatcher()
        {
            watcher.Dispose();
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            // Matching forms are gathered first because setting DialogResult on a modal form
            // closes it, which would change Application.OpenForms during the loop.
            List<Form> boxes = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                // The dialog types are matched by name because they are not public types.
                if (form.GetType().Name == "MessageBoxForm" || form.GetType().Name == "DialogForm")
                {
                    boxes.Add(form);
                }
            }
            foreach (Form box in boxes)
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // The private msgbox_text field holds the message when present; otherwise the
                // form's caption is recorded.
                MessageBoxTexts.Add(text != null ? (string)text.GetValue(box) : box.Text);
                box.DialogResult = DialogResult.OK;
            }
        }

        protected static T Get<T>(object target, string name)
        {
            // A field of any visibility is tried first; the fallback GetProperty only finds public
            // properties, and a name matching neither ends in an exception.
            FieldInfo field = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)target.GetType().GetProperty(name).GetValue(target, null);
        }

        protected static void Set(object target, string name, object value)
        {
            target.GetType().GetProperty(name).SetValue(target, value, null);
        }

        protected static void Raise(Control control, string onEvent, EventArgs args)
        {
            // The method is looked up by its exact argument type, so Raise(button, "OnClick",
            // EventArgs.Empty) calls the protected OnClick(EventArgs).
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        protected static void Pump(Func<bool> done)
        {
            // The loop fails the test by assertion once 60 seconds pass without done() becoming
            // true.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.That(DateTime.Now, Is.LessThan(end), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Config.xml with an endpoint per (name, url, password) on relation <paramref name="relation"/>,
        /// written by the program's own writer; sending as the stand-in's account over HTTP.
        /// </summary>
        protected static void WriteConfig(string relation, params string[] endpoints)
        {
            XMLCBTCONFIG config = new XMLCBTCONFIG();
            config.SetCombatUsername(User);
            config.SetCombatPassword(Password);
            config.SetConnectionType(true);
            // The endpoints come in triples, so six strings give two endpoints, at i = 0 and i =
            // 3.
            for (int i = 0; i < endpoints.Length; i += 3)
            {
                config.AddEndpoint(endpoints[i], endpoints[i + 1], User, endpoints[i + 2], TypeEdiVersion.Item999, relation, TypeIdentType.relatienummer);
            }
            new XMLFunctions().WriteXMLConfig(config, StartupFile("Config.xml"));
        }

        protected static string WriteJob(string body)
        {
            // The GUID in "N" format adds 32 hex digits with no dashes, so parallel or repeated
            // calls never share a file.
            string path = Path.Combine(Path.GetTempPath(), "job-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<CBTLANROTEC>\n" + body + "\n</CBTLANROTEC>");
            return path;
        }

        internal static string NewRelation()
        {
            // The upper bound of Next is exclusive, so the result always has six digits, from
            // 100000 to 999998.
            return new Random().Next(100000, 999999).ToString();
        }

        /// <summary>Runs <paramref name="action"/> with the licence portal unreachable (a closed proxy port).</summary>
        protected static void WithUnreachablePortal(Action action)
        {
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            // Nothing listens on port 1 of the loopback address, so every proxied request fails at
            // once; the finally block restores the previous proxy even if the action throws.
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
            try
            {
                action();
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = proxy;
            }
        }
    }
}
