/*
 * Runs one send/receive pass for an EDI job as a WinForms window. On load, StartProgram reads
 * Config.xml and the job file passed to the constructor, asks a web licence service which modules
 * are enabled, loads Log.xml and starts the background worker. bgWorker_DoWork then fetches
 * messages from each matching configured endpoint into a file inbox when the client licence is
 * set, and uploads the job's files when the server licence is set. Each step is reported through
 * ReportProgress to the list box and progress bar. When the worker finishes, the log is written
 * back to Log.xml and the window closes, after a count summary when configured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using LanroTecDLL.SOAP;
using LanroTecDLL.XML;
using System.Xml.Serialization;
using System.Net;
using System.IO;
using LanroTecDLL.Common;
using System.Xml.Schema;
using LanroTecDLL.Persistence;
using System.Resources;
using System.Net.NetworkInformation;


namespace EDIClient
{
    public partial class LanroTec_SendReceive : Form
    {
        /// <summary>
        /// Endpoint settings and credentials loaded from Config.xml next to the executable;
        /// replaced on every StartProgram run.
        /// </summary>
        public XMLCBTCONFIG CBTCONFIG { get; private set; }
        /// <summary>
        /// The job read from JobPath: receive and send lists plus the NoMessageReport, NoClose,
        /// AutoDelete and EDIPath options used throughout the run.
        /// </summary>
        public XMLCBTLANROTEC CBTLANROTEC { get; private set; }
        /// <summary>
        /// In-memory log that every step appends to; it is loaded from Log.xml before the worker
        /// starts and written back in bgWorker_RunWorkerCompleted.
        /// </summary>
        public XMLCBTLOG CBTLOG { get; private set; }
        public XMLFunctions Reader { get; private set; }
        public string JobPath { get; private set; }
        /// <summary>
        /// Count of files the exchange service accepted with status 0; shown in the closing
        /// summary.
        /// </summary>
        public int SendMessage { get; private set; }
        /// <summary>
        /// Count of messages fetched and persisted, raised once per message whose MessageId is
        /// neither null nor "ERROR".
        /// </summary>
        public int ReceiveMessage { get; private set; }
        public string IPadress { get; private set; }
        /// <summary>
        /// ClientLicence enables the receive part of the worker and ServerLicence the send part;
        /// both start false and are set only from a seven-field licence response.
        /// </summary>
        public bool ClientLicence { get; private set; }
        public bool ServerLicence { get; private set; }

        public LanroTec_SendReceive(string path)
        {
            // Must run first so the controls and the designer's DoWork handler exist before the
            // fields and labels below are set.
            InitializeComponent();

            this.JobPath        = path;
            this.SendMessage    = 0;
            this.ReceiveMessage = 0;
            this.IPadress       = "0.0.0.0";
            this.ClientLicence  = false;
            this.ServerLicence  = false;

            // Builds the version label from the assembly's company, product and version
            // attributes, replacing the designer's placeholder text.
            lbVersion.Text = "© " + Application.CompanyName + " - " + Application.ProductName + " v" + Application.ProductVersion;

            CBTCONFIG   = new XMLCBTCONFIG(); 
            CBTLANROTEC  = new XMLCBTLANROTEC("");
            CBTLOG      = new XMLCBTLOG();
            Reader      = new XMLFunctions();

            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, so this must be set before RunWorkerAsync is called.
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;

            // Only DoWork is wired in the designer; the progress and completion handlers are
            // attached here, and both run on the UI thread because the worker is started from it.
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
        }

        private void Form_Load(object sender, EventArgs e)
        {           
            // Everything is started from Load rather than the constructor, so the window can show
            // its error dialogs and close itself.
            this.StartProgram();   
        }

        private void StartProgram()
        {
            // Makes the form visible before the blocking licence request and any message boxes, so
            // the user sees the window during startup.
            Visible = true;

            // File.Exists is false for a directory path, so for the usual startup folder the whole
            // body runs.
            if (File.Exists(Application.StartupPath) == false)
            {
                if (File.Exists(Application.StartupPath + @"\Config.xml"))
                {
                    // Config must load before the licence check, because that check reads the
                    // endpoint and Combat credentials from it.
                    this.CBTCONFIG = Reader.ReadXMLConfig(Application.StartupPath + @"\Config.xml");                   
                }
                else
                {
                    // A missing config ends the run: the form closes once the dialog is confirmed,
                    // and the return skips the licence check and the worker either way.
                    if (MessageBox.Show("[00011] Config-bestand kan niet gevonden worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        Close();
                    }
                    return;
                }

                // JobPath comes from the constructor; as with the config, a missing job file stops
                // startup before any network call.
                if (File.Exists(JobPath) == true)
                {
                    this.CBTLANROTEC = Reader.ReadXMLJob(JobPath);                    
                }
                else
                {
                    if (MessageBox.Show("[00011] CBTLANROTEC-bestand kan niet gevonden worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        Close();
                    }
                    return;
                }

                //## Controleer licentie  ## 
                //##---------------------##
                bool writeLogFile = true;

                // writeLogFile is cleared only when the licence service cannot be reached, which
                // suppresses the "licence invalid" dialog at the end of this method so that an
                // unreachable service is not reported as a bad licence.
                try
                { 
                    UTF8Encoding encoding = new UTF8Encoding();
                    WebClient webclient = new WebClient();
                    // The same endpoint credentials are also used for the receive and send clients
                    // in bgWorker_DoWork.
                    webclient.Credentials = new NetworkCredential(CBTCONFIG.EndpointUsername, CBTCONFIG.EndpointPassword + "!@#");

                    // The Combat user and password are joined with '#', then UTF-8 encoded and
                    // Base64 encoded into the query string.
                    string tmpText          = CBTCONFIG.CombatUsername + "#" + CBTCONFIG.CombatPassword;
                    var plainTextBytes      = Encoding.UTF8.GetBytes(tmpText);
                    string tmpCredentials   = Convert.ToBase64String(plainTextBytes);
                    string url              = "http://www.licence-portal.example/ediclient/clientConnection.php?credentials=" + tmpCredentials;
                               
                    // The UTF-8 response is split on '#'; for example "2#a#b#c#IP#ver#text" gives
                    // seven fields, of which index 0 is the licence type, 4 the IP, 5 the latest
                    // version and 6 a banner text.
                    string[] postResult = encoding.GetString(webclient.DownloadData(url)).Split(new char[] { '#' });
                    int i               = postResult.Length;
                    
                    // Only a seven-field answer is accepted; anything else leaves both licence
                    // flags as they were, which is false on the first run and on retries.
                    if (i == 7)
                    {
                        ClientLicence = false;
                        ServerLicence = false;

                        // "1" enables only the client module and "2" enables both; any other value
                        // leaves both false, which leads to the [00009] dialog further down.
                        switch (postResult[0])
                        {
                            //Leveranciersmodule
                            case "1":
                                ClientLicence = true;
                                ServerLicence = false;
                                break;

                            //Alle modules
                            case "2":
                                ClientLicence = true;
                                ServerLicence = true;
                                break;
                        }

                        // The check boxes are disabled in the designer and serve only to show the
                        // licence result.
                        if (ClientLicence == true)
                        {
                            cbClient.Checked = true;
                        }

                        if (ServerLicence == true)
                        {
                            cbServer.Checked = true;
                        }

                        IPadress = postResult[4];

                        

                        // Compares the server's version string with the form's ProductVersion as
                        // plain text; any difference, including an older server value, shows the
                        // update notice instead of the banner text.
                        if (postResult[5] != ProductVersion)
                        {
                            lbMessage.Text = "Nieuwe versie van LanroTec beschikbaar! Update nu naar versie " + postResult[5] + " via de knop 'controleer op update' in LanroTec.";

                        }
                        else {
                            lbMessage.Text = postResult[6];
                        }       
                     }
                     else
                     {
                        // Malformed licence data is reported only when message boxes are allowed;
                        // with both licences still false, the [00009] branch below then closes the
                        // form.
                        if (this.CBTLANROTEC.NoMessageReport == false)
                        {
                            MessageBox.Show("[00018] Ongeldige data van webserver!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                     }
                }
                catch (WebException e)
                {
                    writeLogFile = false;

                    // With message boxes suppressed, the error goes to the banner and the timer
                    // reruns StartProgram in 60000 ms (one minute), overriding the designer's 30
                    // ms interval; the retry repeats until the service answers.
                    if (CBTLANROTEC.NoMessageReport == false)
                    {
                        MessageBox.Show("[00018] Licentie kan niet gecontroleerd worden! (Error : " + e.Message + ")", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        lbMessage.Text = "[00018] Licentie kan niet gecontroleerd worden!";
                        timerNoMessageReport.Interval = 60000;
                        timerNoMessageReport.Enabled = true;
                    }
                }

                if (ClientLicence == true || ServerLicence == true)
                {
                    // JobPath is checked again here although it was already read above.
                    if (File.Exists(JobPath) == true)
                    {
                        if (File.Exists(Application.StartupPath + @"\Log.xml"))
                        {
                            // The existing log must be loaded before the worker runs, so that new
                            // entries are appended and the completed handler writes the whole log
                            // back.
                            this.CBTLOG = Reader.ReadXMLLog(Application.StartupPath + @"\Log.xml");
                            // From here the rest of the run is asynchronous; the form stays open
                            // until bgWorker_RunWorkerCompleted closes it.
                            bgWorker.RunWorkerAsync();
                        }
                        else
                        {
                            if (MessageBox.Show("[00013] Log-bestand kan niet gevonden worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                Close();
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("[00010] Bestand kan niet gevonden worden!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        {
                            Close();
                        }
                    }
                }
                else if (writeLogFile == true)
                {
                    if (MessageBox.Show("[00009] Licentie is ongeldig of nog niet geactiveerd!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Maps a service status code to a Dutch message for the error dialogs: 0 to 11 are general
        /// codes, 100 to 106 are specific codes and 900 means the endpoint could not be reached.
        /// Any other value, for example 42, falls through to "Onbekend".
        /// </summary>
        private string getMessageStatusCode(int statuscode)
        {
            string s = "";
            switch (statuscode)
            {
                //Algemene statuscodes berichten lijst
                case 0:
                    s = "OK"; break;
                case 1:
                    s = "Ongeldig verzoek/fout bij het valideren."; break;
                case 2:
                    s = "XML verzoek voldoet niet aan validatie-schema"; break;
                case 3:
                    s = "Gebruiker / wachtwoord is onjuist"; break;
                case 4:
                    s = "Gebruiker geblokkeerd"; break;
                case 5:
                    s = "Nog een request in bewerking"; break;
                case 6:
                    s = "Gevraagde versie niet beschikbaar"; break;
                case 7:
                    s = "Fout op de server"; break;
                case 8:
                    s = "XML antwoord voldoet niet aan validatie-schema"; break;
                case 9:
                    s = "Gevraagde gegevens niet beschikbaar"; break;
                case 10:
                    s = "Geen gegevens beschikbaar i.v.m. systeemonderhoud"; break;
                case 11:
                    s = "Geen gegevens beschikbaar, buiten tijdvenster"; break;

                //Specifieke statuscodes berichten lijst
                case 100:
                    s = "OK"; break;
                case 101:
                    s = "Geen recht op deze administratie"; break;
                case 102:
                    s = "Geen gegevens aanwezig voor deze administratie"; break;
                case 103:
                    s = "U mag tijdelijk geen historie opvragen voor deze administratie"; break;
                case 104:
                    s = "Deze administratie niet ingesteld voor EDI berichten"; break;
                case 105:
                    s = "Fout op de server"; break;
                case 106:
                    s = "Deze administratie is onbekend"; break;

                case 900:
                    s = "Endpoint is niet bereikbaar"; break;
                default:
                    s = "Onbekend"; break;
            }

            return s;

        }

        /// <summary>
        /// Runs on the worker thread. UI updates go only through ReportProgress, whose percentage
        /// must stay within 0 to 100 because bgWorker_ProgressChanged assigns it straight to the
        /// progress bar. WebExceptions are caught per endpoint and per file so one failure does not
        /// stop the run; any other exception ends DoWork and reaches the completed handler as
        /// e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Begin inlezen job en configuratiebestand 
            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin inlezen van configuratie bestand.");
            // The percentages of these opening steps (0, 25, 50, 75) are fixed markers; the real
            // per-message progress is computed inside the loops below.
            bgWorker.ReportProgress(0, "=================================================================================================================================================================================");
            bgWorker.ReportProgress(25, DateTime.Now.ToLongTimeString() + " Begin inlezen van configuratie bestand.");

            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin inlezen van LanroTec bestand.");
            bgWorker.ReportProgress(50, DateTime.Now.ToLongTimeString() + " Begin inlezen van LanroTec bestand.");
            //Einde inlezen job en configuratiebestand

            AbstractPersistor lanrotecPersistor;
            string tmpDutch = "";

            //Retreive
            if (ClientLicence == true)
            {
                // Picks the singular or plural Dutch noun for the count message: one job gives
                // "opdracht", zero or more than one give "opdrachten".
                tmpDutch = "opdrachten";
                if (CBTLANROTEC.Receive.Count == 1)
                {
                    tmpDutch = "opdracht";
                }

                CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "LanroTec bestand bevat " + CBTLANROTEC.Receive.Count + " " + tmpDutch + " om berichten te ontvangen.");
                bgWorker.ReportProgress(75, DateTime.Now.ToLongTimeString() + " LanroTec bestand bevat " + CBTLANROTEC.Receive.Count + " " + tmpDutch + " om berichten te ontvangen.");

                for (int i = 0; i < CBTLANROTEC.Receive.Count; i++)
                {
                    for (int j = 0; j < CBTCONFIG.Endpoint.Count; j++)
                    {
                        Console.WriteLine(CBTLANROTEC.Receive[i].EndPoint.ToLower() + " == " + CBTCONFIG.Endpoint[j].Name.ToLower());
                        // An empty EndPoint in a receive job matches every configured endpoint;
                        // otherwise names are compared case-insensitively, so two endpoints with
                        // the same name are both processed.
                        if (CBTLANROTEC.Receive[i].EndPoint == "" || (CBTLANROTEC.Receive[i].EndPoint.ToLower() == CBTCONFIG.Endpoint[j].Name.ToLower()))
                        {
                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin ontvangen berichten endpoint " + CBTCONFIG.Endpoint[j].Name);
                            bgWorker.ReportProgress(0, "---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
                            bgWorker.ReportProgress(0, DateTime.Now.ToLongTimeString() + " Begin ontvangen berichten endpoint " + CBTCONFIG.Endpoint[j].Name);

                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Opvragen bestanden van " + CBTLANROTEC.Receive[i].FromDate.ToLongDateString() + " " + CBTLANROTEC.Receive[i].FromDate.ToLongTimeString() + " tot en met " + CBTLANROTEC.Receive[i].ToDate.ToLongDateString() + " " + CBTLANROTEC.Receive[i].ToDate.ToLongTimeString());
                            bgWorker.ReportProgress(0, DateTime.Now.ToLongTimeString() + " Opvragen bestanden van " + CBTLANROTEC.Receive[i].FromDate.ToLongDateString() + " " + CBTLANROTEC.Receive[i].FromDate.ToLongTimeString() + " tot en met " + CBTLANROTEC.Receive[i].ToDate.ToLongDateString() + " " + CBTLANROTEC.Receive[i].ToDate.ToLongTimeString());
                            
                            // A new file persistor is made for each matched endpoint, writing to
                            // the job's EDIPath, or to an Inbox folder under the startup path when
                            // EDIPath is empty.
                            if (CBTLANROTEC.EDIPath != "")
                            {
                                lanrotecPersistor = new FilePersistor(CBTLANROTEC.EDIPath);
                            }
                            else
                            {
                                lanrotecPersistor = new FilePersistor(Application.StartupPath + @"\Inbox");
                            }

                            //Ontbrekende endpoint
                            if (CBTCONFIG.Endpoint[j].URL == "")
                            {
                                string tmpMessage = "[00018] " + getMessageStatusCode(1) + "! Geen Endpoint ingegeven!\n\nEndpoint\t: " + CBTCONFIG.Endpoint[j].Name + "\nErrorcode\t: 001";
                                if (this.CBTLANROTEC.NoMessageReport == false)
                                {
                                    MessageBox.Show(tmpMessage, "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            else
                            { 
                                try
                                {
                                    // Two credential sets are used: the shared endpoint network
                                    // credentials for the connection, and the endpoint's own user
                                    // and password as EDI client credentials.
                                    EDIRetriever retriever = new EDIRetriever(new NetworkCredential(CBTCONFIG.EndpointUsername, CBTCONFIG.EndpointPassword), CBTCONFIG.Endpoint[j].URL);
                                    retriever.ClientCredentials = new EDICredentials(CBTCONFIG.Endpoint[j].Username, CBTCONFIG.Endpoint[j].Password);

                                    // The list request is filtered by the job's date range and by
                                    // the endpoint's EDI version, relation id and identification
                                    // type.
                                    List<EDIMessage> messages = retriever.ListMessages(CBTCONFIG.Endpoint[j].EdiVersion, CBTLANROTEC.Receive[i].FromDate, CBTLANROTEC.Receive[i].ToDate, CBTCONFIG.Endpoint[j].RelationId, CBTCONFIG.Endpoint[j].IdentType);

                                    bool message_error = false;
                                    // A single returned entry with a positive status code is
                                    // treated as an error reply rather than a real message, so the
                                    // "files ready" count is not logged for it.
                                    if (messages.Count == 1)
                                    {
                                        if (messages[0].StatusCode > 0)
                                        {
                                            message_error = true;
                                        }
                                    }

                                    if (message_error == false)
                                    {
                                        CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, messages.Count + " bestand(en) staan klaar bij endpoint " + CBTCONFIG.Endpoint[j].Name);
                                        bgWorker.ReportProgress(0, DateTime.Now.ToLongTimeString() + " " + messages.Count + " bestand(en) staan klaar bij endpoint " + CBTCONFIG.Endpoint[j].Name);
                                    }
                                    // Spreads 100% over the listed messages; for 3 messages step
                                    // is 33.33, so progress reads 33, 67 and 100. With zero
                                    // messages step becomes infinity, but the loop never runs, so
                                    // it is never used.
                                    double step     = Convert.ToDouble(100) / Convert.ToDouble(messages.Count);           
                                    int teller      = 0; 

                                    foreach (EDIMessage message in messages)
                                    {   
                                        //Geen MessageId (fout)
                                        if (message.MessageId == "ERROR" ||
                                            message.MessageId == null)
                                        {
                                            // An error entry is logged with its service status and
                                            // text, and the dialog shows the matching text from
                                            // getMessageStatusCode; it does not count as received
                                            // or advance progress.
                                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "[00016] Endpoint : " + CBTCONFIG.Endpoint[j].Name + " - Errorcode : " + message.StatusCode + " - Error : " + message.StatusText);
                                            string tmpMessage = "[00016] " + getMessageStatusCode(message.StatusCode) + "!\n\nEndpoint\t: " + CBTCONFIG.Endpoint[j].Name + "\nErrorcode\t: " + message.StatusCode;                              
                                            
                                            if (this.CBTLANROTEC.NoMessageReport == false)
                                            {
                                                MessageBox.Show(tmpMessage, "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                        {                                       
                                            // teller counts only fetched messages, so when error
                                            // entries are mixed in, progress can end below 100
                                            // until the endpoint's final 100% report.
                                            teller++;
                                            ReceiveMessage+=1;

                                            // Each listed message is fetched in full by id and
                                            // creation date and written out right away, before its
                                            // progress lines are reported.
                                            EDIMessage reply = retriever.GetMessage(message.MessageId, message.CreationDate);
                                            lanrotecPersistor.PersistMessage(reply);

                                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin ophalen bestand " + reply.MessageId);
                                            bgWorker.ReportProgress(Convert.ToInt32(teller * step), DateTime.Now.ToLongTimeString() + " Begin ophalen bestand " + reply.MessageId);
                                        
                                            // The status text logged here comes from the list
                                            // entry, not from the fetched reply.
                                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Status bericht " + reply.MessageId + ": " + message.StatusText);
                                            bgWorker.ReportProgress(Convert.ToInt32(teller * step), DateTime.Now.ToLongTimeString() + " Status bericht " + reply.MessageId + ": " + message.StatusText);                                   
                                        }
                                    }
                                }
                                catch (WebException)
                                {
                                    // An unreachable endpoint or rejected login is logged and
                                    // shown in the list, and the loop continues with the next
                                    // endpoint.
                                    CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Error : Endpoint is niet bereikbaar! Of gebruikersnaam en/of wachtwoord is onjuist.");
                                    bgWorker.ReportProgress(0, "Error : Endpoint is niet bereikbaar! Of gebruikersnaam en/of wachtwoord is onjuist.");
                                }

                                CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Einde ontvangen berichten endpoint " + CBTCONFIG.Endpoint[j].Name);
                                bgWorker.ReportProgress(100, DateTime.Now.ToLongTimeString() + " Einde ontvangen berichten endpoint " + CBTCONFIG.Endpoint[j].Name);
                            }
                        }
                    }
                }
            }

            //Transmit
            if (ServerLicence == true)
            {
                tmpDutch = "opdrachten";
                if (CBTLANROTEC.Send.Count == 1)
                {
                    tmpDutch = "opdracht";
                }

                bgWorker.ReportProgress(100, "=================================================================================================================================================================================");
                CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "LanroTec bestand bevat " + CBTLANROTEC.Send.Count + " " + tmpDutch + " om berichten te verzenden.");
                bgWorker.ReportProgress(100, DateTime.Now.ToLongTimeString() + " LanroTec bestand bevat " + CBTLANROTEC.Send.Count + " " + tmpDutch + " om berichten te verzenden.");

                // As in the receive loop, 4 files give a step of 25 and progress 25, 50, 75 and
                // 100. index counts every send job, including ones whose file is missing or whose
                // upload fails.
                double step = Convert.ToDouble(100) / Convert.ToDouble(CBTLANROTEC.Send.Count);
                int index = 0;
                for (int i = 0; i < CBTLANROTEC.Send.Count; i++)
                {
                    index++;

                    CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin berichten verzenden naar LanroTec");
                    bgWorker.ReportProgress(Convert.ToInt32(index * step), DateTime.Now.ToLongTimeString() + " Begin berichten verzenden naar LanroTec");

                    CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, " Verzend bestand " + CBTLANROTEC.Send[i].File.ToString() + " naar endpoint LanroTec.");
                    bgWorker.ReportProgress(Convert.ToInt32(index * step), DateTime.Now.ToLongTimeString() + " Verzend bestand " + CBTLANROTEC.Send[i].File.ToString() + " naar endpoint LanroTec.");

                    try
                    {
                        string URL = "";
                        // ConnectionType true selects the plain-HTTP address of the exchange
                        // service and false the HTTPS address; every send job uses that same
                        // service.
                        if (CBTCONFIG.ConnectionType == true)
                        {
                            URL = "http://service.message-exchange.example";
                        }
                        else
                        {
                            URL = "https://service.message-exchange.example";
                        }

                        EDISender transmitter = new EDISender(new NetworkCredential(CBTCONFIG.EndpointUsername, CBTCONFIG.EndpointPassword), URL);
                        // Uploads use the Combat credentials as EDI client credentials, not the
                        // per-endpoint ones used for receiving.
                        transmitter.ClientCredentials = new EDICredentials(CBTCONFIG.CombatUsername, CBTCONFIG.CombatPassword);

                        DateTime creationDate = DateTime.Now;
                        string content = "";
                        if (File.Exists(CBTLANROTEC.Send[i].File))
                        {
                            // The whole file is read as text and sent as the message content.
                            StreamReader s = new StreamReader(CBTLANROTEC.Send[i].File);
                            content = s.ReadToEnd();
                            s.Close();

                            // Keeps only the part after the last backslash, so "C:\out\order.edi"
                            // is sent as "order.edi".
                            string[] edifactFile = CBTLANROTEC.Send[i].File.Split('\\');
                            string filename = edifactFile[edifactFile.Length - 1];

                            EDIMessage returnedMessage = transmitter.putMessage(filename, CBTLANROTEC.Send[i].EdiVersion, CBTLANROTEC.Send[i].To, CBTLANROTEC.Send[i].Description, CBTLANROTEC.Send[i].MessageCode, creationDate, CBTLANROTEC.Send[i].ApplicationCode, "", content);

                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Begin verzenden bestand " + CBTLANROTEC.Send[i].File.ToString() + " voor " + CBTLANROTEC.Send[i].To.IdentType + " " + CBTLANROTEC.Send[i].To.Value + ".");
                            bgWorker.ReportProgress(Convert.ToInt32(index * step), DateTime.Now.ToLongTimeString() + " Begin verzenden bestand " + CBTLANROTEC.Send[i].File.ToString() + " voor " + CBTLANROTEC.Send[i].To.IdentType + " " + CBTLANROTEC.Send[i].To.Value + ".");

                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Status bericht " + CBTLANROTEC.Send[i].File.ToString() + ": " + returnedMessage.StatusText);
                            bgWorker.ReportProgress(Convert.ToInt32(index * step), DateTime.Now.ToLongTimeString() + " Status bericht " + CBTLANROTEC.Send[i].File.ToString() + ": " + returnedMessage.StatusText);

                            // Only status 0 counts as sent; with AutoDelete set, the source file
                            // is then deleted so it is not sent again by a later run.
                            if (returnedMessage.StatusCode == 0)
                            {
                                SendMessage+=1;

                                if (CBTLANROTEC.AutoDelete == true)
                                {
                                    File.Delete(CBTLANROTEC.Send[i].File);
                                }
                            }
                            else
                            {                                
                                // Any non-zero status is turned into text by getMessageStatusCode
                                // and shown only when message boxes are allowed; the file is kept.
                                string tmpMessage = "[000020] " + getMessageStatusCode(returnedMessage.StatusCode) + "!\n\nEndpoint\t: " + URL + "\nErrorcode\t: " + returnedMessage.StatusCode;
                                if (this.CBTLANROTEC.NoMessageReport == false)
                                {
                                    MessageBox.Show(tmpMessage, "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else
                        {
                            // A missing file gets error code 901, is logged and is skipped without
                            // a network call; other send jobs still run.
                            string tmpMessage = "[00019] Bestand niet gevonden!\n\nBestand\t: " + CBTLANROTEC.Send[i].File.ToString() + "\nErrorcode\t: 901";
                            if (this.CBTLANROTEC.NoMessageReport == false)
                            {
                                MessageBox.Show(tmpMessage, "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Status bericht " + CBTLANROTEC.Send[i].File.ToString() + ": bestand niet gevonden");
                        }
                    }
                    catch (WebException)
                    {
                        // The WebException is caught per file, so an unreachable service is logged
                        // once for each remaining send job.
                        CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "Error : Endpoint is niet bereikbaar! Of gebruikersnaam en/of wachtwoord is onjuist.");
                        bgWorker.ReportProgress(0, "Error : Endpoint is niet bereikbaar! Of gebruikersnaam en/of wachtwoord is onjuist.");
                    }
                }
            }
            // Closes the list with a separator at 100%, also when neither licence part ran.
            bgWorker.ReportProgress(100, "=================================================================================================================================================================================");
        }

        /// <summary>
        /// Returns the Base64 form of the string's UTF-8 bytes, or an empty string for null input.
        /// </summary>
        public string Encode(string str)
        {
            string tmp_Combat_Credential = "";
            try
            {
                if (str != null)
                {
                    tmp_Combat_Credential = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str));
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("[00012] Ongeldig teken in een Base-64-tekenreeks!", "LanroTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return tmp_Combat_Credential;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call; inserting at index 0 keeps the
        /// newest line at the top of the list.
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            Message.Items.Insert(0, e.UserState.ToString());
        }

        /// <summary>
        /// Called once DoWork returns or throws; the log file is written in both cases, so entries
        /// made before a failure are kept.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // e.Error holds an exception that escaped DoWork; it is logged with code [00021]
                // and shown only when message boxes are allowed.
                CBTLOG.AddLog(DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), IPadress, "[00021] Error : " + e.Error.Message);
                if (this.CBTLANROTEC.NoMessageReport == false)
                {
                    MessageBox.Show("[00021] Berichten verzenden/ontvangen is afgebroken! (Error : " + e.Error.Message + ")", "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            Reader.WriteXMLLog(CBTLOG, Application.StartupPath + @"\Log.xml");

            // When NoClose is set in either the job or the config, the form closes only after the
            // summary with received and sent counts is confirmed; when NoMessageReport is set or
            // neither NoClose is set, it closes right away.
            if (this.CBTLANROTEC.NoClose == true || this.CBTCONFIG.NoClose == true)
            {
                if (this.CBTLANROTEC.NoMessageReport == false)
                {
                    if (MessageBox.Show("Bestanden verzonden/ontvangen:\r\n\r\nOntvangen\t: " + ReceiveMessage + "\r\nVerzonden\t: " + SendMessage, "EDIClient", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void Message_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires once per retry: the timer is turned off first so it cannot tick again while
        /// StartProgram rereads the config and job and repeats the licence check, which turns the
        /// timer back on if the service is still unreachable.
        /// </summary>
        private void timerNoMessageReport_Tick(object sender, EventArgs e)
        {
            timerNoMessageReport.Enabled = false;
            this.StartProgram();
            
        }

    }
}
