/*
 * Settings window for the EDI client. On load it creates Log.xml, Config.xml and Endpoint.xml in
 * the application folder if they are missing, reads the config and the endpoint URL list, and
 * fills the form. It then asks a licence web service which modules are licensed and whether a
 * different version is available. Each edit goes straight into the in-memory CBTCONFIG through
 * change handlers, gated by the SaveData flag so that filling controls from code does not write
 * values back. The hidden tbSelected box holds the index of the endpoint being edited, and only
 * Opslaan writes Config.xml back to disk.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using LanroTecDLL.XML;
using LanroTecDLL.EDI;
using System.Net;
using System.Diagnostics;

namespace EDIClient
{
    public partial class LanroTec : Form
    {
        /*
         * local data
         */

        public XMLCBTCONFIG CBTCONFIG { get; private set; }
        /// <summary>
        /// URL list read from Endpoint.xml; it only fills the URL combo box and is never written
        /// back by this form.
        /// </summary>
        public XMLCBTENDPOINT CBTENDPOINT { get; private set; }
        /// <summary>
        /// Created in the constructor with a reference to this form and reused for every add, so
        /// its state persists between openings.
        /// </summary>
        public LanroTec_AddEndpoint AddEndpoint { get; private set; }
        /// <summary>
        /// Guard flag for all change handlers: while false, control changes are not copied into
        /// CBTCONFIG. It starts false by default and becomes true only at the end of a fill method.
        /// </summary>
        public Boolean SaveData { get; private set; }
        /// <summary>
        /// Set from the first field of the licence response in Form_Load: "1" gives client only,
        /// "2" gives client and server, anything else gives neither.
        /// </summary>
        public Boolean ClientLicence { get; private set; }
        public Boolean ServerLicence { get; private set; }
        public String FrameworkVersion { get; private set; }

        public LanroTec()
        {
            // Built before InitializeComponent, so the add form exists before any control event
            // can fire.
            AddEndpoint = new LanroTec_AddEndpoint(this);
            InitializeComponent();
            // Escape is caught on the username box and on the form itself; the handler closes the
            // window.
            tbUsername.KeyUp += new KeyEventHandler(Form_KeyUp);
            this.KeyUp += new KeyEventHandler(Form_KeyUp);

            // Stored here and shown in lbVersion during Form_Load.
            this.FrameworkVersion = GetDotNetVersion.Main();
        }

        /*
         * controles
         */
        private void Form_Load(object sender, EventArgs e)
        {
            this.Visible = true;
#pragma warning disable
            this.lbVersion.Text = "© " + Application.CompanyName + " - " + Application.ProductName + " v" + Application.ProductVersion + " [.NET v" + this.FrameworkVersion + "]";
#pragma warning restore
            XMLFunctions func = new XMLFunctions();
            Console.WriteLine(Application.StartupPath);
            // Each file is created empty first so that the reads that follow always find one;
            // Log.xml is only created here, never read.
            if (File.Exists(Application.StartupPath + "\\Log.xml") == false)
            {
                func.WriteEmptyXMLLog(Application.StartupPath + "\\Log.xml");
            }
            if (File.Exists(Application.StartupPath + "\\Config.xml") == false)
            {
                func.WriteEmptyXMLConfig(Application.StartupPath + "\\Config.xml");
            }
            CBTCONFIG = func.ReadXMLConfig(Application.StartupPath + "\\Config.xml");
            if (File.Exists(Application.StartupPath + "\\Endpoint.xml") == false)
            {
                func.WriteEmptyXMLEndpoint(Application.StartupPath + "\\Endpoint.xml");
            }
            CBTENDPOINT = func.ReadXMLEndpoint(Application.StartupPath + "\\Endpoint.xml");

            /*
             * general data
             */

            this.tbUsername.Text = this.CBTCONFIG.CombatUsername;
            // SaveData is still false at this point, so the TextChanged and CheckedChanged events
            // raised by these assignments do not write the same values back into CBTCONFIG.
            this.tbPassword.Text = this.CBTCONFIG.CombatPassword;
            this.tbDefaultMessageRoot.Text = this.CBTCONFIG.DefaultMessageRoot;
            if (this.CBTCONFIG.NoClose == true)
            {
                this.cbSummary.Checked = true;
            }
            else
            {
                this.cbSummary.Checked = false;
            }
            if (this.CBTCONFIG.ConnectionType == true)
            {
                this.cbConnection.Checked = true;
            }
            else
            {
                this.cbConnection.Checked = false;
            }
            // Starts the folder dialog in the stored folder so browsing begins where the messages
            // are already kept.
            this.folderBrowserDialog.SelectedPath = this.CBTCONFIG.DefaultMessageRoot;

            /*
             * endpoint data
             */

            foreach (TypeIdentType identType in Enum.GetValues(typeof(TypeIdentType)))
            {
                // Names are stored as strings; selectComboBoxEndpoint matches them
                // case-insensitively, and SetIdentType receives the string back.
                this.cbEndpointIdentType.Items.Add(identType.ToString());
            }

            // Both version and ident type lists must be filled before fillComboBoxEndpoint runs,
            // because selecting an endpoint searches these items to show its values. Passing ""
            // selects no version.
            this.fillComboBoxEdiVersion("");
            this.fillComboBoxEndpointURI(0);
            // Selects endpoint 0 if any exist; this also sets SaveData to true, enabling
            // write-back from here on.
            this.fillComboBoxEndpoint(0);

            /*
             * checks
             */
            if (this.CBTCONFIG.CombatHascode == null && this.CBTCONFIG.CombatUsername != null && this.CBTCONFIG.CombatPassword != null)
            {
                // The two int hash codes are added in the default unchecked context, so the sum
                // can wrap and the stored text can be negative.
                this.CBTCONFIG.SetCombatHascode(((DateTime.Now.ToString().GetHashCode() + Dns.GetHostName().GetHashCode()).ToString()));
            }

            /*
             * licentie check
             */
            try
            {
                UTF8Encoding utf8 = new UTF8Encoding();
                WebClient client = new WebClient();
                // Login for the request uses the configured endpoint user name and the configured
                // endpoint password with a fixed suffix appended.
                client.Credentials = new NetworkCredential(this.CBTCONFIG.EndpointUsername, (this.CBTCONFIG.EndpointPassword + "!@#"));
                Console.WriteLine(this.CBTCONFIG.EndpointUsername);
                // The query carries Base64 of UTF-8 "user#password"; for example, user "a" with
                // password "b" gives "a#b", which encodes to "YSNi".
                String credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.CBTCONFIG.CombatUsername + "#" + this.CBTCONFIG.CombatPassword));
                // The response body is decoded as UTF-8 and split on '#' into fields.
                String[] data = utf8.GetString(client.DownloadData("http://licence.example/client/clientConnection.php?credentials=" + credentials)).Split(new char[] { '#' });
                int count = data.Length;
                // Only a reply of exactly seven fields is used; any other count shows the
                // invalid-data error and leaves the licence boxes unchecked.
                if (count == 7)
                {

                    this.ClientLicence = false;
                    this.ServerLicence = false;

                    // Codes other than "1" and "2" keep both flags false from the reset above.
                    switch (data[0])
                    {
                        case "1":
                            this.ClientLicence = true;
                            this.ServerLicence = false;
                            break;
                        case "2":
                            this.ClientLicence = true;
                            this.ServerLicence = true;
                            break;
                    }

                    if (this.ClientLicence == true)
                    {
                        this.cbClient.Checked = true;
                    }

                    if (this.ServerLicence == true)
                    {
                        this.cbServer.Checked = true;
                    }

                    if (data[5] == this.ProductVersion)
                    {
                        // lbMessage and lbUpdate share almost the same spot in the update group,
                        // so each branch hides the one it does not use.
                        this.lbMessage.Text = "Geen update beschikbaar! Laatste versie " + data[5] + ".";
                        this.lbUpdate.Visible = false;
                        this.bnUpdate.Visible = false;
                    }
                    else
                    {
                        this.lbMessage.Visible = false;
                        this.lbUpdate.Text = "LanroTec versie " + data[5];
                    }
                }
                else
                {
                    MessageBox.Show("[00018] Ongeldige data van webserver!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (WebException exc)
            {
                // Only WebException is caught here; other failures during the check are not
                // handled in this method.
                MessageBox.Show("[00018] Licentie kan niet gecontroleerd worden! (Error : " + exc.Message + ")", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Form_KeyUp(Object sender, KeyEventArgs e)
        {
            // Closes without saving, like Annuleren; edits made to CBTCONFIG stay in memory only.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /*
         * knoppen
         */
        private void btnContentMap_Click(object sender, EventArgs e)
        {
            // The path is written straight into the config because the text box is read-only.
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.tbDefaultMessageRoot.Text = this.folderBrowserDialog.SelectedPath;
                this.CBTCONFIG.SetDefaultMessageRoot(this.folderBrowserDialog.SelectedPath);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Clears the fields and points tbSelected at id, then adds each endpoint name and selects
        /// the one at index id. That selection fires cbEndpointName_SelectedIndexChanged, which
        /// loads the endpoint's values while SaveData is false. If id is not a valid index, nothing
        /// is selected and the fields stay empty.
        /// </summary>
        public void fillComboBoxEndpoint(int id)
        {
            this.SaveData = false;
            this.cbEndpointName.Items.Clear();
            this.selectComboBoxEndpoint(id, "", "", "", "", "", "");
            for (int i = 0; i < CBTCONFIG.Endpoint.Count; i++)
            {
                this.cbEndpointName.Items.Add(this.CBTCONFIG.Endpoint[i].Name);
                // tbSelected was set to id by the call above, so this parse finds the requested
                // index.
                if (int.Parse(this.tbSelected.Text) == i)
                {
                    try
                    {
                        this.cbEndpointName.SelectedIndex = i;
                    }
                    catch (ArgumentException)
                    {
                        // niets doen
                    }
                }
            }
            Boolean enabled = true;
            // With no endpoints the edit fields are disabled, so no handler can index into an
            // empty list.
            if (CBTCONFIG.Endpoint.Count == 0)
            {
                enabled = false;
            }
            this.cbEndpointName.Enabled = enabled;
            this.cbEndpointURL.Enabled = enabled;
            this.tbEndpointUsername.Enabled = enabled;
            this.tbEndpointPassword.Enabled = enabled;
            this.cbEndpointEdiVersion.Enabled = enabled;
            this.cbEndpointIdentType.Enabled = enabled;
            this.tbEndpointRelationId.Enabled = enabled;
            this.SaveData = true;
        }
        /// <summary>
        /// Adds the enum values themselves, not their names, and selects the one whose name equals
        /// ediversion exactly; no match leaves the selection unchanged.
        /// </summary>
        public void fillComboBoxEdiVersion(String ediversion)
        {
            this.SaveData = false;
            this.cbEndpointEdiVersion.Items.Clear();
            int count = 0;
            foreach (TypeEdiVersion version in Enum.GetValues(typeof(TypeEdiVersion)))
            {
                this.cbEndpointEdiVersion.Items.Add(version);
                if (version.ToString() == ediversion)
                {
                    try
                    {
                        this.cbEndpointEdiVersion.SelectedIndex = count;
                    }
                    catch (ArgumentException)
                    {
                        // niets doen
                    }
                }
                count++;
            }
            this.SaveData = true;
        }
        public void fillComboBoxEndpointURI(int id)
        {
            this.SaveData = false;
            this.cbEndpointURL.Items.Clear();
            for (int i = 0; i < CBTENDPOINT.Endpoint.Count; i++)
            {
                this.cbEndpointURL.Items.Add(this.CBTENDPOINT.Endpoint[i].ToString());
            }
            this.SaveData = true;
        }
        /// <summary>
        /// Shows the given values and records id in tbSelected, which every endpoint handler parses
        /// to find its target. Version and ident type are matched case-insensitively; a value with
        /// no match (such as "") keeps the previous selection.
        /// </summary>
        private void selectComboBoxEndpoint(int id, String url, String ediversion, String username, String password, String relationid, String identtype)
        {
            this.tbSelected.Text = id.ToString();
            this.cbEndpointURL.Text = url;
            this.tbEndpointUsername.Text = username;
            this.tbEndpointPassword.Text = password;
            this.tbEndpointRelationId.Text = relationid;
            for (int i = 0; i < this.cbEndpointEdiVersion.Items.Count; i++)
            {
                if (this.cbEndpointEdiVersion.Items[i].ToString().ToUpper() == ediversion.ToUpper())
                {
                    this.cbEndpointEdiVersion.SelectedIndex = i;
                }
            }
            for (int i = 0; i < this.cbEndpointIdentType.Items.Count; i++)
            {
                if (this.cbEndpointIdentType.Items[i].ToString().ToUpper() == identtype.ToUpper())
                {
                    this.cbEndpointIdentType.SelectedIndex = i;
                }
            }
        }
        private void btnEndpointRemove_Click(object sender, EventArgs e)
        {
            // With no endpoints there is nothing at the selected index to remove.
            if (this.CBTCONFIG.Endpoint.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("[00005] Weet u zeker dat u deze endpoint wilt verwijderen?", "LanroTec", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                this.SaveData = false;
                // Removes the endpoint whose index is stored in tbSelected, then refills the list
                // and shows the first remaining endpoint.
                this.CBTCONFIG.RemoveEndpoint(this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text)]);
                this.fillComboBoxEndpoint(0);
                this.SaveData = true;
            }
        }
        private void cbEndpointName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The loop does not stop at a match, so if two endpoints share a name, the last one is
            // loaded and its index ends up in tbSelected.
            for (int i = 0; i < CBTCONFIG.Endpoint.Count; i++)
            {
                if (this.cbEndpointName.SelectedItem.ToString() == this.CBTCONFIG.Endpoint[i].Name.ToString())
                {
                    this.selectComboBoxEndpoint(i, this.CBTCONFIG.Endpoint[i].URL, this.CBTCONFIG.Endpoint[i].EdiVersion.ToString(), this.CBTCONFIG.Endpoint[i].Username, this.CBTCONFIG.Endpoint[i].Password, this.CBTCONFIG.Endpoint[i].RelationId, this.CBTCONFIG.Endpoint[i].IdentType.ToString());
                }
            }
        }
        private void cbEndpointURL_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                // Each endpoint handler writes to the endpoint whose index is held in tbSelected,
                // so selectComboBoxEndpoint must have set it before SaveData becomes true.
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetURL(this.cbEndpointURL.Text.ToString());
            }
        }
        private void tbEndpointUsername_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetUsername(this.tbEndpointUsername.Text.ToString());
            }
        }
        private void tbEndpointRelationId_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetRelationId(this.tbEndpointRelationId.Text.ToString());
            }
        }
        private void cbEndpointIdentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                // The name string is passed, as the items were added as ident type names in
                // Form_Load.
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetIdentType(this.cbEndpointIdentType.SelectedItem.ToString());
            }
        }
        private void tbUsername_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.SetCombatUsername(this.tbUsername.Text.ToString());
            }
        }
        private void tbDefaultMessageRoot_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.SetDefaultMessageRoot(this.tbDefaultMessageRoot.Text.ToString());
            }
        }
        private void btnEndpointAdd_Click(object sender, EventArgs e)
        {
            // The add form is reused, so its name box is cleared on each opening.
            this.AddEndpoint.tbEndpointName.Text = "";
            this.AddEndpoint.Visible = true;
            this.AddEndpoint.tbEndpointName.Focus();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            XMLFunctions func = new XMLFunctions();
            // Only Config.xml is written; Endpoint.xml is not saved by this form.
            func.WriteXMLConfig(this.CBTCONFIG, Application.StartupPath + "\\Config.xml");
            this.Close();
        }
        private void tbPassword_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.SetCombatPassword(this.tbPassword.Text.ToString());
            }
        }
        private void tbEndpointPassword_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetPassword(this.tbEndpointPassword.Text.ToString());
            }
        }

        /*
         * functies
         */
        public string Encode(string str)
        {
            string strModified = "";
            try
            {
                if (str != null)
                {
                    // Base64 of the UTF-8 bytes, for example "ab" becomes "YWI="; null input
                    // returns "".
                    strModified = Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("[00006] Ongeldig teken in een Base-64-tekenreeks!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return strModified;
        }
        /// <summary>
        /// Sends the same request as Form_Load but only reports the result in a message and does
        /// not change the module check boxes.
        /// </summary>
        private void btnControleerLicentie_Click(object sender, EventArgs e)
        {
            try
            {
                UTF8Encoding utf8 = new UTF8Encoding();
                WebClient client = new WebClient();
                client.Credentials = new NetworkCredential(this.CBTCONFIG.EndpointUsername, (this.CBTCONFIG.EndpointPassword + "!@#"));
                String credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.CBTCONFIG.CombatUsername + "#" + this.CBTCONFIG.CombatPassword));
                String[] data = utf8.GetString(client.DownloadData("http://licence.example/client/clientConnection.php?credentials=" + credentials)).Split(new char[] { '#' });
                if (data.Length == 7)
                {
                    switch (data[0])
                    {
                        case "0":
                            MessageBox.Show("[00004] Licentie is ongeldig of geblokkeerd!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case "1":
                        case "2":
                            // Codes "1" and "2" get the same message, showing fields 1 to 3 of the
                            // reply; codes other than 0, 1 and 2 show nothing.
                            MessageBox.Show("[00003] Licentie is geldig!\r\n\r\n" + data[1] + ":\r\nRelaties\t: " + data[2] + "\r\nArchief\t: " + data[3], "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("[00018] Licentie kan niet gecontroleerd worden i.v.m. ongeldige data van webserver!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (WebException)
            {
                MessageBox.Show("[00018] Licentie kan niet gecontroleerd worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void cbSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                if (this.cbSummary.Checked == true)
                {
                    this.CBTCONFIG.SetNoClose(true);
                }
                else
                {
                    this.CBTCONFIG.SetNoClose(false);
                }
            }
        }
        /// <summary>
        /// Wired to both this combo box's TextChanged and the URL combo's SelectedIndexChanged;
        /// either way it stores the selected EDI version for the current endpoint.
        /// </summary>
        private void cbEndpointEdiVersion_TextChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                this.CBTCONFIG.Endpoint[int.Parse(this.tbSelected.Text.ToString())].SetEdiVersion(this.cbEndpointEdiVersion.SelectedItem.ToString());
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The HTTP option starts hidden and each click on the logo toggles whether it is
            // shown.
            if (this.cbConnection.Visible == true)
            {
                this.cbConnection.Visible = false;
            }
            else
            {
                this.cbConnection.Visible = true;
            }
        }

        private void cbConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.SaveData == true)
            {
                // ConnectionType simply mirrors the check box state.
                if (this.cbConnection.Checked == true)
                {
                    this.CBTCONFIG.SetConnectionType(true);
                }
                else
                {
                    this.CBTCONFIG.SetConnectionType(false);
                }
            }
        }

        /// <summary>
        /// Starts the updater from the application folder and closes this window without saving.
        /// Disposing the Process object at the end of the using block releases only the handle, so
        /// the updater keeps running.
        /// </summary>
        private void bnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Start the external updater
                using (Process proc = new Process
                {
                    StartInfo = { FileName = Application.StartupPath + "//LanroTec_Updater.exe" },

                    // Enable raising events because Process does not raise events by default
                    EnableRaisingEvents = true,
                })
                {
                    proc.Start();
                    this.Close();
                }
            }
            catch (Exception)
            {
                // Any failure to start the updater, such as a missing file, ends here and the
                // window stays open.
                MessageBox.Show("[00024] LanroTec_Updater kan niet opgestart worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
