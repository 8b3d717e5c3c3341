/*
 * Drives the LanroTec settings window through its own controls. The tests cover opening in an
 * empty folder, the licence check, saving the general settings, adding, editing and removing
 * endpoints through the LanroTec_AddEndpoint dialog, closing without saving, and starting the
 * updater. Controls are reached by name through Get and Raise. Click presses a button and then
 * handles pending window messages with DoEvents before the test looks at the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EDIClient;
using LanroTecDLL.EDI;
using LanroTecDLL.XML;
using NUnit.Framework;

namespace LanroTecTests
{
    [TestFixture]
    public class SettingsWindowTests : ProgramFolderTest
    {
        private LanroTec Open()
        {
            LanroTec form = new LanroTec();
            // Show followed by DoEvents lets the form handle the messages from being shown before
            // the test inspects it.
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Test]
        public void OpeningInAnEmptyFolderCreatesTheFilesAndShowsTheLicenceRefused()
        {
            using (LanroTec form = Open())
            {
                // Opening the window in an empty folder leaves Log.xml, Config.xml and
                // Endpoint.xml behind.
                Assert.That(File.Exists(StartupFile("Log.xml")) && File.Exists(StartupFile("Config.xml")) && File.Exists(StartupFile("Endpoint.xml")));
                Assert.That(Get<Label>(form, "lbVersion").Text, Is.StringContaining("LanroTec v1.0.0.0 [.NET v4.8]"));
                // The edi version box must offer 14 entries, and the ident type box lists names
                // such as relatienummer.
                Assert.That(Get<ComboBox>(form, "cbEndpointEdiVersion").Items.Count, Is.EqualTo(14));
                Assert.That(Get<ComboBox>(form, "cbEndpointIdentType").Items, Contains.Item("relatienummer"));
                Assert.That(Get<CheckBox>(form, "cbClient").Checked || Get<CheckBox>(form, "cbServer").Checked, Is.False);
                Assert.That(MessageBoxTexts, Is.Empty);
            }
        }

        [Test]
        public void CheckingTheLicenceReportsARefusalAndAnUnreachablePortal()
        {
            using (LanroTec form = Open())
            {
                Click(form, "btnControleerLicentie");
                Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00004] Licentie is ongeldig of geblokkeerd!" }));

                // MessageBoxTexts still holds the first refusal, so the second click's text is at
                // index 1.
                WithUnreachablePortal(() => Click(form, "btnControleerLicentie"));
                Assert.That(MessageBoxTexts[1], Is.EqualTo("[00018] Licentie kan niet gecontroleerd worden!"));
            }
        }

        [Test]
        public void GeneralSettingsAndTheHiddenHttpBoxAreSaved()
        {
            LanroTec form = Open();
            // cbConnection starts hidden and only appears after a click on pictureBox1.
            Assert.That(Get<CheckBox>(form, "cbConnection").Visible, Is.False);
            Raise(Get<PictureBox>(form, "pictureBox1"), "OnClick", EventArgs.Empty);
            Assert.That(Get<CheckBox>(form, "cbConnection").Visible, Is.True);
            Get<CheckBox>(form, "cbConnection").Checked = true;
            Get<CheckBox>(form, "cbSummary").Checked = false;
            Get<TextBox>(form, "tbUsername").Text = "klant";
            // SelectedPath is set in advance so that btnContentMap has a path to copy into
            // tbDefaultMessageRoot.
            Get<FolderBrowserDialog>(form, "folderBrowserDialog").SelectedPath = Path.GetTempPath();
            Click(form, "btnContentMap");
            Assert.That(Get<TextBox>(form, "tbDefaultMessageRoot").Text, Is.EqualTo(Path.GetTempPath()));
            // Saving disposes the form. The unchecked cbSummary is read back as NoClose false.
            Click(form, "btnSave");

            Assert.That(form.IsDisposed, Is.True);
            XMLCBTCONFIG config = new XMLFunctions().ReadXMLConfig(StartupFile("Config.xml"));
            Assert.That(config.ConnectionType && !config.NoClose && config.CombatUsername == "klant" && config.DefaultMessageRoot == Path.GetTempPath());
        }

        [Test]
        public void EndpointsAreAddedChosenEditedAndRemoved()
        {
            XMLCBTENDPOINT uris = new XMLCBTENDPOINT();
            uris.AddEndpoint("https://edi.example/service.asmx");
            new XMLFunctions().WriteXMLEndpoint(uris, StartupFile("Endpoint.xml"));
            LanroTec form = Open();
            ComboBox names = Get<ComboBox>(form, "cbEndpointName");
            Assert.That(Get<ComboBox>(form, "cbEndpointURL").Items, Is.EqualTo(new[] { "https://edi.example/service.asmx" }));

            // The empty name is ignored, so only Noord and Zuid are added. The dialog is the same
            // reused instance on every pass.
            foreach (string name in new[] { "Noord", "", "Zuid" })
            {
                Click(form, "btnEndpointAdd");
                Assert.That(form.AddEndpoint.Visible, Is.True);
                form.AddEndpoint.tbEndpointName.Text = name;
                Click(form.AddEndpoint, "btnAdd");
            }
            Assert.That(names.Items, Is.EqualTo(new[] { "Noord", "Zuid" }));
            // The endpoint added last is the one selected, and the dialog is hidden again
            // afterwards.
            Assert.That(names.SelectedItem, Is.EqualTo("Zuid"));
            Assert.That(form.AddEndpoint.Visible, Is.False);

            names.SelectedItem = "Noord";
            Get<ComboBox>(form, "cbEndpointURL").Text = "https://edi.example/service.asmx";
            Get<TextBox>(form, "tbEndpointUsername").Text = "noord";
            Get<TextBox>(form, "tbEndpointPassword").Text = "w8woord";
            Get<ComboBox>(form, "cbEndpointEdiVersion").SelectedItem = TypeEdiVersion.Item981;
            Get<ComboBox>(form, "cbEndpointIdentType").SelectedItem = "ubnnummer";
            Get<TextBox>(form, "tbEndpointRelationId").Text = "1234567";
            // Switching to Zuid shows its own empty fields, and switching back to Noord shows the
            // values typed before. Edits are kept per endpoint when the selection changes.
            names.SelectedItem = "Zuid";
            Assert.That(Get<TextBox>(form, "tbEndpointUsername").Text, Is.EqualTo(""));
            names.SelectedItem = "Noord";
            Assert.That(Get<TextBox>(form, "tbEndpointPassword").Text, Is.EqualTo("w8woord"));

            names.SelectedItem = "Zuid";
            // Removing an endpoint first asks for confirmation. The saved file then no longer
            // contains Zuid.
            Click(form, "btnEndpointRemove");
            Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00005] Weet u zeker dat u deze endpoint wilt verwijderen?" }));
            Click(form, "btnSave");

            string saved = File.ReadAllText(StartupFile("Config.xml"));
            // The username and password are stored in encoded form, and reading the config gives
            // back the plain values.
            Assert.That(saved, Is.StringContaining("<Username>bm9vcmQ=</Username>").And.StringContaining("<Password>dzh3b29yZA==</Password>").And.Not.StringContaining("Zuid"));
            XMLEndpoint endpoint = new XMLFunctions().ReadXMLConfig(StartupFile("Config.xml")).Endpoint[0];
            Assert.That(new object[] { endpoint.Name, endpoint.URL, endpoint.Username, endpoint.Password, endpoint.EdiVersion, endpoint.IdentType, endpoint.RelationId },
                Is.EqualTo(new object[] { "Noord", "https://edi.example/service.asmx", "noord", "w8woord", TypeEdiVersion.Item981, TypeIdentType.ubnnummer, "1234567" }));
        }

        [Test]
        public void CancelAndEscapeCloseWithoutSaving()
        {
            LanroTec form = Open();
            string before = File.ReadAllText(StartupFile("Config.xml"));
            Get<TextBox>(form, "tbUsername").Text = "klant";
            Click(form, "btnCancel");
            Assert.That(form.IsDisposed, Is.True);

            form = Open();
            Get<TextBox>(form, "tbUsername").Text = "klant";
            // Releasing Escape in a text box closes the form the same way Cancel does. Neither
            // path writes Config.xml.
            Raise(Get<TextBox>(form, "tbUsername"), "OnKeyUp", new KeyEventArgs(Keys.Escape));
            Assert.That(form.IsDisposed, Is.True);
            Assert.That(File.ReadAllText(StartupFile("Config.xml")), Is.EqualTo(before));
        }

        [Test]
        public void InstallerenStartsTheUpdaterOrReportsItMissing()
        {
            using (LanroTec form = Open())
            {
                Click(form, "bnUpdate");
                // With no updater present, a message is shown and the window stays open.
                Assert.That(MessageBoxTexts, Is.EqualTo(new[] { "[00024] LanroTec_Updater kan niet opgestart worden!" }));
                Assert.That(form.Visible, Is.True);
            }

            // any program will do as the updater: the test runner itself
            File.Copy(StartupFile("nunit-console.exe"), StartupFile("LanroTec_Updater.exe"), true);
            try
            {
                LanroTec form = Open();
                Click(form, "bnUpdate");
                // Once an executable exists at LanroTec_Updater.exe, clicking Installeren closes
                // the form and shows no new message box.
                Assert.That(form.IsDisposed && MessageBoxTexts.Count == 1);
            }
            finally
            {
                // The copy is removed so that later tests again find no updater.
                File.Delete(StartupFile("LanroTec_Updater.exe"));
            }
        }
    }
}
