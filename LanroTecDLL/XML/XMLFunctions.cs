/*
 * Reads and writes the program's XML files (job, configuration, log and endpoint list), each
 * mapped to and from its XMLCBT* object. The readers walk an XmlTextReader node by node: a start
 * tag records its name in LastElement and may open a new child object, and a text node is routed
 * by LastElement to a setter. The matching end tag then adds the child object to its parent list.
 * The writers build the XML as a string by concatenation and pass it to WriteFile, which creates
 * absent directories and replaces the file. Credential fields go through Encode on write and
 * Decode on read, and free text goes through cleanXMLString.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using LanroTecDLL.EDI;

namespace LanroTecDLL.XML
{
    public class XMLFunctions
    {
        /// <summary>
        /// Holds the name of the most recent start tag and is shared by all readers on this
        /// instance; end tags do not reset it, so a text node is attributed to the nearest
        /// preceding start tag.
        /// </summary>
        public string LastElement { get; private set; }

        public XMLFunctions()
        {

        }

        /// <summary>
        /// Turns the two date text forms used in job files into a DateTime, and any other length
        /// returns 1 January 2011 00:00:00. A non-numeric part or an impossible date throws, which
        /// ReadXMLJob catches.
        /// </summary>
        public DateTime ConvertDate(string Value)
        {
            DateTime tmpDateTime = new DateTime(2011, 1, 1, 0, 0, 0);

            if (Value.Length == 20) // 2011-02-01T08:00:00Z
            {
                // Example: "2012-10-08T14:30:15Z" splits into date parts 2012, 10, 08 and time
                // text "14:30:15", giving 8 October 2012 14:30:15; the trailing Z is dropped and
                // no time zone conversion is made.
                string[] date_time = Value.Split('T');
                string[] date = date_time[0].Split('-');
                string[] time = date_time[1].Substring(0, 8).Split(':');
                tmpDateTime = new DateTime(int.Parse(date[0]), int.Parse(date[1]), int.Parse(date[2]), int.Parse(time[0]), int.Parse(time[1]), int.Parse(time[2]));
            }
            else if (Value.Length == 10) // 08-10-2012
            {
                // This form is day-month-year, so "31-12-2012" gives new DateTime(2012, 12, 31) at
                // midnight.
                string[] date = Value.Split('-');
                tmpDateTime = new DateTime(int.Parse(date[2]), int.Parse(date[1]), int.Parse(date[0]), 0, 0, 0);
            }

            return tmpDateTime;
        }

        /// <summary>
        /// Parses a job file into a XMLCBTLANROTEC, matching element names case-insensitively. The
        /// current XMLReceive or XMLSend is replaced on its start tag, filled from the text of its
        /// child elements, and appended to the job on its end tag. On the first exception reading
        /// stops and the partly filled job is still returned.
        /// </summary>
        public XMLCBTLANROTEC ReadXMLJob(string path)
        {
            Console.WriteLine("=== ReadXMLJob ===");
         
            XMLCBTLANROTEC cbtlanrotec = new XMLCBTLANROTEC("");
            XmlTextReader reader = new XmlTextReader(path);
            // With no resolver, DTDs and external entities named in the file are not fetched.
            reader.XmlResolver = null;

            XMLReceive receive = new XMLReceive();
            XMLSend send = new XMLSend();

            try
            {
                while (reader.Read())
	            {
                    XmlNodeType nType = reader.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element:
                            LastElement = reader.Name;
                            switch (reader.Name.ToUpper())
                            {
                                case "RECEIVE":
                                    receive = new XMLReceive();
                                break;
                                case "SEND":
                                    TypeRelationId to = new TypeRelationId();
                                    to.IdentType = TypeIdentType.relatienummer;
                                    // Uses the same defaults as the XMLSend parameterless
                                    // constructor, so fields absent from the file keep them.
                                    send = new XMLSend(to, "","",TypeEdiVersion.Item999,false,TypeMessageCode.Item31,TypeApplicationCode.Item1710);
                                break;
                            }
                        break;
                        case XmlNodeType.Text:
                            switch(LastElement.ToUpper())
                            {              
                                case "AUTODELETE":
                                    // Here and for NoClose and NoMessageReport, only the text 1
                                    // turns the flag on; any other integer turns it off, and
                                    // non-numeric text throws and ends the read.
                                    if (int.Parse(reader.Value) == 1)
                                    {
                                        cbtlanrotec.SetAutoDelete(true);
                                    }
                                    else
                                    {
                                        cbtlanrotec.SetAutoDelete(false);
                                    }
                                break;
                                case "NOCLOSE":
                                    if (int.Parse(reader.Value) == 1)
                                    {
                                        cbtlanrotec.SetNoClose(true);
                                    }
                                    else
                                    {
                                        cbtlanrotec.SetNoClose(false);
                                    }
                                break;
                                case "NOMESSAGEREPORT":
                                    if (int.Parse(reader.Value) == 1)
                                    {
                                        cbtlanrotec.SetNoMessageReport(true);
                                    }
                                    else
                                    {
                                        cbtlanrotec.SetNoMessageReport(false);
                                    }
                                break;
                                case "EDIPATH":
                                    cbtlanrotec.SetEDIPath(reader.Value.ToString());
                                break;
                                case "FROMDATE":
                                      receive.SetFormDate(ConvertDate(reader.Value.ToString()));
                                break;
                                case "TODATE":
                                    // SetToDate moves a midnight result, such as the one from a
                                    // dd-MM-yyyy value, to 23:59:59 of that day.
                                    receive.SetToDate(ConvertDate(reader.Value.ToString()));
                                break;
                                case "ENDPOINT":
                                    receive.SetEndPoint(reader.Value.ToString());
                                break;
                                case "TO":
                                    // Recipients read from a job are always typed as
                                    // relatienummer; only the value comes from the file.
                                    TypeRelationId to = new TypeRelationId();
                                    to.Value = reader.Value.ToString();
                                    to.IdentType = TypeIdentType.relatienummer;
                                    send.SetTo(to);
                                break;
                                case "SUBJECT":
                                case "DESCRIPTION":
                                    send.SetDescription(reader.Value.ToString());
                                break;
                                case "EDIVERSION":
                                    // The file holds the bare number while the enum names carry an
                                    // Item prefix, so "999" is compared as "ITEM999" and selects
                                    // Item999; an unmatched value leaves the default.
                                    foreach (EDI.TypeEdiVersion ediversion in Enum.GetValues(typeof(EDI.TypeEdiVersion)))
                                    {
                                        if (ediversion.ToString().ToUpper() == ("ITEM"+reader.Value.ToString().ToUpper()))
                                        {
                                            send.SetEdiVersion(ediversion);
                                        }
                                    }
                                break;
                                case "FILE":
                                    send.SetFile(reader.Value.ToString());
                                break;
                                case "MESSAGECODE":
                                    // Accepts either the enum name itself or the bare number, so
                                    // "31" and "Item31" both select Item31.
                                    foreach (EDI.TypeMessageCode messagecode in Enum.GetValues(typeof(EDI.TypeMessageCode)))
                                    {
                                        if (messagecode.ToString().ToUpper() == (reader.Value.ToString().ToUpper()) || messagecode.ToString().ToUpper() == ("ITEM" + reader.Value.ToString().ToUpper()))
                                        {
                                            send.SetMessageCode(messagecode);
                                        }
                                    }
                                break;
                                case "APPLICATIONCODE":
                                    // Accepts the bare number only, so "1710" selects Item1710.
                                    foreach (EDI.TypeApplicationCode applicationcode in Enum.GetValues(typeof(EDI.TypeApplicationCode)))
                                    {
                                        if (applicationcode.ToString().ToUpper() == ("ITEM" + reader.Value.ToString().ToUpper()))
                                        {
                                            send.SetApplicationCode(applicationcode);
                                        }
                                    }
                                break;
                            }
                        break;
                        case XmlNodeType.EndElement:
                            switch (reader.Name.ToUpper())
                            {
                                case "RECEIVE":
                                    // A fresh XMLReceive is created at the next Receive start tag,
                                    // so entries already added are not changed by later ones.
                                    cbtlanrotec.AddReceive(receive);
                                break;
                                case "SEND":
                                    cbtlanrotec.AddSend(send);
                                    break;
                            }
                        break;
                    }
                }
            }
            catch (SystemException e)
            {
                // Any SystemException, including a FormatException from int.Parse or ConvertDate
                // and an XmlException from malformed XML, ends the loop here; the message is only
                // written to the console.
                Console.WriteLine("[XMLFunctions][ReadXMLJob] Error : Ongeldig teken in XML Bestand. " + e);
            }            

            //Dispose of the reader
            reader.Close();

            return cbtlanrotec;
        }

        /// <summary>
        /// Parses the configuration file into a XMLCBTCONFIG, using the same start-tag, text and
        /// end-tag scheme as ReadXMLJob with one XMLEndpoint per Endpoint element. Credential
        /// values are stored Base64-encoded and decoded here, and a value that is not valid Base64
        /// decodes to an empty string. Empty elements produce no text node, so their setters are
        /// not called and the constructor values remain.
        /// </summary>
        public XMLCBTCONFIG ReadXMLConfig(string path)
        {
            XMLCBTCONFIG cbtconfig = new XMLCBTCONFIG();
            XmlTextReader reader = new XmlTextReader(path);
            reader.XmlResolver = null;

            XMLEndpoint endpoint = new XMLEndpoint();
       
            try
            {
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element:
                            LastElement = reader.Name;
                            switch(reader.Name.ToUpper())
                            {
                                case "ENDPOINT":
                                    endpoint = new XMLEndpoint();
                                break;
                            }
                        break;
                        case System.Xml.XmlNodeType.Text: 
                            switch(LastElement.ToUpper())
                            {
                                case "ENDPOINTUSERNAME":
                                    cbtconfig.SetEndpointUsername(Decode(reader.Value.ToString()));
                                    break;
                                case "ENDPOINTPASSWORD":
                                    cbtconfig.SetEndpointPassword(Decode(reader.Value.ToString()));
                                    break;
                                case "COMBATUSERNAME":
                                    cbtconfig.SetCombatUsername(Decode(reader.Value.ToString()));
                                    break;
                                case "COMBATPASSWORD":
                                    cbtconfig.SetCombatPassword(Decode(reader.Value.ToString()));
                                    break;
                                case "COMBATHASCODE":
                                    cbtconfig.SetCombatHascode(Decode(reader.Value.ToString()));
                                    break;
                                case "DEFAULTMESSAGEROOT":
                                    // This value is stored as plain text; WriteXMLConfig escapes
                                    // it with cleanXMLString, and the reader turns &amp; back into
                                    // &.
                                    cbtconfig.SetDefaultMessageRoot(reader.Value.ToString());
                                    break;
                                case "NOCLOSE":
                                    if (int.Parse(reader.Value) == 1)
                                    {
                                        cbtconfig.SetNoClose(true);
                                    }
                                    else
                                    {
                                        cbtconfig.SetNoClose(false);
                                    }
                                break;
                                case "CONNECTIONTYPE":
                                    if (int.Parse(reader.Value) == 1)
                                    {
                                        cbtconfig.SetConnectionType(true);
                                    }
                                    else
                                    {
                                        cbtconfig.SetConnectionType(false);
                                    }
                                break;
                                // These child names are applied to the XMLEndpoint opened by the
                                // most recent Endpoint start tag.
                                case "NAME":
                                    endpoint.SetName(reader.Value.ToString());
                                    break;
                                case "URL":
                                    endpoint.SetURL(reader.Value.ToString());
                                    break;
                                case "USERNAME":
                                    endpoint.SetUsername(Decode(reader.Value.ToString()));
                                    break;
                                case "PASSWORD":
                                    endpoint.SetPassword(Decode(reader.Value.ToString()));
                                    break;
                                case "EDIVERSION":
                                    // Unlike the job file, this expects the full enum name such as
                                    // Item999, which is what WriteXMLConfig writes.
                                    endpoint.SetEdiVersion(reader.Value.ToString());
                                    break;
                                case "RELATIONID":
                                    endpoint.SetRelationId(reader.Value.ToString());
                                    break;
                                case "IDENTTYPE":
                                    endpoint.SetIdentType(reader.Value.ToString());
                                    break;
                            }
                        break;
                        case System.Xml.XmlNodeType.EndElement:
                            switch(reader.Name.ToUpper())
                            {
                                case "ENDPOINT":
                                    cbtconfig.AddEndpoint(endpoint); 
                                break;
                            }
                        break;
                    }
                }
            }
            catch (SystemException e)
            {
                Console.WriteLine("[XMLFunctions][ReadXMLEndpoint] Error : Ongeldig teken in XML Bestand. " + e);
            }

            //Dispose of the reader
            reader.Close();
            return cbtconfig;
        }

        /// <summary>
        /// Serialises the configuration in the layout ReadXMLConfig expects. The five shared
        /// credentials and each endpoint's username and password are written as Base64, free text
        /// goes through cleanXMLString, the flags are written as 1 or 0, and EdiVersion and
        /// IdentType as enum names. Encode turns a null credential into an empty element.
        /// </summary>
        public void WriteXMLConfig(XMLCBTCONFIG cbtconfig, string path)
        {
            string output = "";

            output += "<CBTCONFIG>\n";
            output += "  <EndpointUsername>" + Encode(cbtconfig.EndpointUsername) + "</EndpointUsername>\n";
            output += "  <EndpointPassword>" + Encode(cbtconfig.EndpointPassword) + "</EndpointPassword>\n";

            output += "  <CombatUsername>" + Encode(cbtconfig.CombatUsername) + "</CombatUsername>\n";
            output += "  <CombatPassword>" + Encode(cbtconfig.CombatPassword) + "</CombatPassword>\n";
            output += "  <CombatHascode>" + Encode(cbtconfig.CombatHascode) + "</CombatHascode>\n";
            // cleanXMLString calls Replace on its input and would throw on null, and
            // DefaultMessageRoot is null until set, hence the fallback to "".
            output += "  <DefaultMessageRoot>" + cleanXMLString(cbtconfig.DefaultMessageRoot ?? "") + "</DefaultMessageRoot>\n";

            if (cbtconfig.NoClose)
            {
                output += "  <NoClose>1</NoClose>\n";
            }
            else
            {
                output += "  <NoClose>0</NoClose>\n";
            }

            if (cbtconfig.ConnectionType)
            {
                output += "  <ConnectionType>1</ConnectionType>\n";
            }
            else
            {
                output += "  <ConnectionType>0</ConnectionType>\n";
            }

            for (int i = 0; i < cbtconfig.Endpoint.Count; i++)
            {
                output += "  <Endpoint>\n";
                output += "    <Name>" + cleanXMLString(cbtconfig.Endpoint[i].Name) + "</Name>\n";
                output += "    <URL>" + cleanXMLString(cbtconfig.Endpoint[i].URL) + "</URL>\n";
                output += "    <Username>" + Encode(cbtconfig.Endpoint[i].Username) + "</Username>\n";
                output += "    <Password>" + Encode(cbtconfig.Endpoint[i].Password) + "</Password>\n";
                // Enum values concatenate as their names, for example Item999, which
                // SetEdiVersion(string) and SetIdentType(string) match on read.
                output += "    <EdiVersion>" + cbtconfig.Endpoint[i].EdiVersion + "</EdiVersion>\n";
                output += "    <RelationId>" + cbtconfig.Endpoint[i].RelationId + "</RelationId>\n";
                output += "    <IdentType>" + cbtconfig.Endpoint[i].IdentType + "</IdentType>\n";
                output += "  </Endpoint>\n";
            }

            output += "</CBTCONFIG>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Writes a starter configuration with fixed Base64 endpoint credentials, NoClose set to 1
        /// and no endpoints; reading it back leaves the Combat fields and DefaultMessageRoot null,
        /// since empty elements carry no text.
        /// </summary>
        public void WriteEmptyXMLConfig(string path)
        {
            string output = "";

            output += "<CBTCONFIG>\n";
            output += "  <EndpointUsername>dXNlcm5hbWU=</EndpointUsername>\n";
            output += "  <EndpointPassword>cGFzc3dvcmQ=</EndpointPassword>\n";

            output += "  <CombatUsername></CombatUsername>\n";
            output += "  <CombatPassword></CombatPassword>\n";
            output += "  <CombatHascode></CombatHascode>\n";
            output += "  <NoClose>1</NoClose>\n";
            output += "  <DefaultMessageRoot></DefaultMessageRoot>\n";
            
            output += "</CBTCONFIG>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Parses the log file into a XMLCBTLOG, appending entries in file order with
        /// AddLog(XMLLog). logCounter counts entries whose description equals the fixed text
        /// compared below, and an entry is kept only while that count is at most 3.
        /// </summary>
        public XMLCBTLOG ReadXMLLog(string path)
        {
            XMLCBTLOG cbtlog = new XMLCBTLOG();
            XmlTextReader reader = new XmlTextReader(path);
            reader.XmlResolver = null;
            XMLLog log = new XMLLog();
            int logCounter = 0;
            try
            {
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element:
                            LastElement = reader.Name;
                            switch (reader.Name.ToUpper())
                            { 
                                case "LOG":
                                    log = new XMLLog();
                                break;
                            }
                        break;
                        case System.Xml.XmlNodeType.Text: 
                            switch (LastElement.ToUpper())
                            {
                                case "DATE":
                                    log.setDate(reader.Value.ToString());
                                break;
                                case "TIME":
                                    log.setTime(reader.Value.ToString());
                                break;
                                case "IPADRESS":
                                    log.setIPadress(reader.Value.ToString());
                                break;
                                case "DESCRIPTION":
                                    log.setDescription(reader.Value.ToString());

                                    if (reader.Value.ToString() == "Begin inlezen van configuratie bestand.")
                                    {
                                        logCounter++;
                                    }
                                break;
                            }
                        break;
                        case System.Xml.XmlNodeType.EndElement:
                            switch (reader.Name.ToUpper())
                            {
                                case "LOG":
                                    // Example: with that text in the 1st, 5th, 9th and 12th
                                    // entries, the count reaches 4 inside entry 12, so entries 1
                                    // to 11 are kept and entry 12 and everything after it are
                                    // dropped.
                                    if (logCounter <= 3)
                                    {
                                        cbtlog.AddLog(log);
                                    }
                                    break;
                            }
                        break;
                    }
                }
            }
            catch (SystemException e)
            {
                Console.WriteLine("[XMLFunctions][ReadXMLLog] Error : Ongeldig teken in XML Bestand. " + e);
            }

            //Dispose of the reader
            reader.Close();

            return cbtlog;
        }

        /// <summary>
        /// Collects the text of every URI element, wherever it appears, into a XMLCBTENDPOINT in
        /// file order; end tags need no action because there is no per-entry object.
        /// </summary>
        public XMLCBTENDPOINT ReadXMLEndpoint(string path)
        {
            XMLCBTENDPOINT cbtendpoint = new XMLCBTENDPOINT();
            XmlTextReader reader = new XmlTextReader(path);
            reader.XmlResolver = null;

            try
            {
                while (reader.Read())
                {
                    XmlNodeType nType = reader.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element:
                            LastElement = reader.Name;
                        break;
                        case System.Xml.XmlNodeType.Text:
                            switch (LastElement.ToUpper())
                            {
                                case "URI":
                                    cbtendpoint.AddEndpoint(reader.Value.ToString());
                                break;
                            }
                        break;
                        case System.Xml.XmlNodeType.EndElement:

                        break;
                    }
                }
            }
            catch (SystemException e)
            {
                Console.WriteLine("[XMLFunctions][ReadXMLEndpoint] Error : Ongeldig teken in XML Bestand. " + e);
            }

            //Dispose of the reader
            reader.Close();

            return cbtendpoint;
        }

        /// <summary>
        /// Writes entries in list order; Date, Time and IPadress are written as they are, and only
        /// Description passes through cleanXMLString.
        /// </summary>
        public void WriteXMLLog(XMLCBTLOG cbtlog, string path)
        {
            string output = "";
            
            output += "<CBTLOG>\n";
            
            for (int i = 0; i < cbtlog.Log.Count; i++)
            {
                output += "  <Log>\n";
                output += "    <Date>" + cbtlog.Log[i].Date + "</Date>\n";
                output += "    <Time>" + cbtlog.Log[i].Time + "</Time>\n";
                output += "    <IPadress>" + cbtlog.Log[i].IPadress + "</IPadress>\n";
                output += "    <Description>" + cleanXMLString(cbtlog.Log[i].Description) + "</Description>\n";
                output += "  </Log>\n";
            }

            output += "</CBTLOG>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Writes an empty root element, which ReadXMLLog reads as a log with no entries.
        /// </summary>
        public void WriteEmptyXMLLog(string path)
        {
            string output = "";
            
            output += "<CBTLOG>\n";
            output += "</CBTLOG>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Wraps each URI in its own Endpoint element; ReadXMLEndpoint looks only at the URI
        /// elements.
        /// </summary>
        public void WriteXMLEndpoint(XMLCBTENDPOINT cbtendpoint, string path)
        {
            string output = "";

            output += "<CBTENDPOINT>\n";

            for (int i = 0; i < cbtendpoint.Endpoint.Count; i++)
            {
                output += "  <Endpoint>\n";
                output += "    <URI>" + cleanXMLString(cbtendpoint.Endpoint[i]) + "</URI>\n";
                output += "  </Endpoint>\n";
            }

            output += "</CBTENDPOINT>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Writes an empty root, for which ReadXMLEndpoint returns an empty list.
        /// </summary>
        public void WriteEmptyXMLEndpoint(string path)
        {
            string output = "";

            output += "<CBTENDPOINT>\n";
            output += "</CBTENDPOINT>";

            WriteFile(path, output);
        }

        /// <summary>
        /// Replaces the file at path with textfile, first creating each parent directory that does
        /// not yet exist; the path is split on backslashes only.
        /// </summary>
        public void WriteFile(string path, string textfile)
        {
            string[] directory = path.Split('\\');
            string directorypath = directory[0] + "\\";

            // Example: "C:\a\b\f.xml" splits into C:, a, b and f.xml; the loop checks "C:\", then
            // "C:\a\", then "C:\a\b\", creating any that are absent, and the file name is appended
            // last but never created as a directory.
            for (int i = 1; i < directory.Length; i++)
            {
                if (!Directory.Exists(directorypath))
                {
                    Directory.CreateDirectory(directorypath);
                }

                directorypath = directorypath + directory[i] + "\\";
            }

            // Any existing file is removed first, so the new file is created from scratch.
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            if (!File.Exists(path))
            {
                // File.CreateText writes UTF-8 without a byte order mark, and the content carries
                // no XML declaration.
                using (StreamWriter sw = File.CreateText(path))
                {
                    // Each "\n"-separated line is written with WriteLine, so line endings become
                    // Environment.NewLine and the file ends with one after the closing root tag.
                    string[] lines = Regex.Split(textfile, "\n");

                    foreach (string line in lines)
                    {
                        sw.WriteLine(line);
                    }
                }
            }
        }

        /// <summary>
        /// Escapes &amp; as &amp;amp; and replaces every &lt; with a space, leaving other
        /// characters unchanged. Example: "a&lt;b &amp; c" becomes "a b &amp;amp; c", which reads
        /// back as "a b &amp; c", so &amp; survives a round trip but &lt; does not. Null input
        /// throws.
        /// </summary>
        public string cleanXMLString(string input)
        {
            return input.Replace("&", "&amp;").Replace('<',' ');
        }

        //Encode
        public string Encode(string str)
        {
            // Converts the text to UTF-8 bytes and then to Base64; null gives an empty string,
            // which Decode also turns back into an empty string.
            string s = "";
            try
            {
                if (str != null) { s = System.Convert.ToBase64String(Encoding.UTF8.GetBytes(str)); }
            }
            catch (System.FormatException)
            {
                Console.WriteLine("[XMLFunctions][Encode] Error : Ongeldig teken in een Base-64-tekenreeks.");
            }

            return s;
        }

        //Decode
        public string Decode(string str)
        {
            // Reverses Encode, from Base64 to UTF-8 text. Null input, or text that is not valid
            // Base64, gives an empty string, with a console message in the invalid case.
            string s = "";
            try
            {
                if (str != null)
                {
                    byte[] encodedDataAsBytes = System.Convert.FromBase64String(str);
                    s = Encoding.UTF8.GetString(encodedDataAsBytes);
                }
            }
            catch (System.FormatException)
            {
                Console.WriteLine("[XMLFunctions][Decode] Error : Ongeldig teken in een Base-64-tekenreeks.");
            }

            return s;
        }
    }
}
