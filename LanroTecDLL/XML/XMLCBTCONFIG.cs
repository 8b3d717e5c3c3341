/*
 * Holds the connection settings that are read from and written to the CBT configuration XML:
 * shared credentials and flags, plus a list of XMLEndpoint entries. Each entry has its own
 * address, credentials, EDI version, relation id and identification type.
 * XMLFunctions.ReadXMLConfig fills an instance through the setters as it walks the file, creating
 * one XMLEndpoint per Endpoint element and adding it at the closing tag. WriteXMLConfig writes the
 * instance back out. Both classes expose read-only properties and change state only through their
 * Set methods, which store values as given with no validation.
 */
using System;
using System.Collections.Generic;
using LanroTecDLL.EDI;

namespace LanroTecDLL.XML
{
    public class XMLCBTCONFIG
    {
        public string EndpointUsername { get; private set; }
        public string EndpointPassword { get; private set; }
        public string CombatUsername { get; private set; }
        public string CombatPassword { get; private set; }
        public string CombatHascode { get; private set; }
        public string DefaultMessageRoot { get; private set; }
        public bool ConnectionType { get; private set; }
        public bool NoClose { get; private set; }
        public List<XMLEndpoint> Endpoint { get; private set; }

        /// <summary>
        /// Only the endpoint credentials start as empty strings; CombatUsername, CombatPassword,
        /// CombatHascode and DefaultMessageRoot stay null until set, and both flags start false.
        /// </summary>
        public XMLCBTCONFIG()
        {
            EndpointUsername = "";
            EndpointPassword = "";
            Endpoint = new List<XMLEndpoint>();
        }

        /// <summary>
        /// Builds a new endpoint from the values and appends it; the list keeps insertion order and
        /// accepts duplicates.
        /// </summary>
        public void AddEndpoint(string name, string url, string username, string password, TypeEdiVersion ediversion, string relationid, TypeIdentType identtype)
        {
            XMLEndpoint endpoint = new XMLEndpoint(name,url,username,password,ediversion,relationid, identtype);
            Endpoint.Add(endpoint);
        }

        public void AddEndpoint(XMLEndpoint endpoint)
        {
            Endpoint.Add(endpoint);
        }

        /// <summary>
        /// List.Remove drops the first entry equal to the argument; XMLEndpoint does not override
        /// Equals here, so this matches by reference and does nothing if that instance is not in
        /// the list.
        /// </summary>
        public void RemoveEndpoint(XMLEndpoint endpoint)
        {
            Endpoint.Remove(endpoint);
        }

        public void SetEndpointUsername(string username)
        {
            EndpointUsername = username;
        }

        public void SetEndpointPassword(string password)
        {
            EndpointPassword = password;
        }

        public void SetCombatUsername(string username)
        {
            CombatUsername = username;
        }

        public void SetDefaultMessageRoot(string root)
        {
            DefaultMessageRoot = root;
        }

        public void SetNoClose(bool noclose)
        {
            NoClose = noclose;
        }

        public void SetCombatPassword(string password)
        {
            CombatPassword = password;
        }

        public void SetCombatHascode(string code)
        {
            CombatHascode = code;
        }

        public void SetConnectionType(bool connectiontype)
        {
            ConnectionType = connectiontype;
        }
    }

    public class XMLEndpoint
    {
        public string Name { get; private set; }
        public string URL { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public TypeEdiVersion EdiVersion { get; private set; }
        public string RelationId { get; private set; }
        public TypeIdentType IdentType { get; private set; }

        /// <summary>
        /// These are the defaults used when ReadXMLConfig opens an Endpoint element, so any field
        /// whose child element is absent or empty keeps these values.
        /// </summary>
        public XMLEndpoint()
        {
            Name = "";
            URL = "";
            Username = "";
            Password = "";
            EdiVersion = TypeEdiVersion.Item999;
            RelationId = "";
            IdentType = TypeIdentType.ubnnummer;
        }

        public XMLEndpoint(string name, string url, string username, string password, TypeEdiVersion ediversion, string relationid, TypeIdentType identtype)
        {
            Name = name;
            URL = url;
            Username = username;
            Password = password;
            EdiVersion = ediversion;
            RelationId = relationid;
            IdentType = identtype;
        }

        public void SetName(string name)
        {
            Name = name;
        }

        public void SetURL(string url)
        {
            URL = url;
        }

        public void SetUsername(string username)
        {
            Username = username;
        }

        public void SetPassword(string password)
        {
            Password = password;
        }

        public void SetEdiVersion(TypeEdiVersion ediversion)
        {
            EdiVersion = ediversion;
        }

        /// <summary>
        /// Matches the text against enum member names ignoring case, so "item999" selects Item999,
        /// which is the form WriteXMLConfig writes; with no match the previous value stays, and a
        /// null argument throws on ToUpper.
        /// </summary>
        public void SetEdiVersion(string ediversion)
        {
            foreach (EDI.TypeEdiVersion ediv in Enum.GetValues(typeof(EDI.TypeEdiVersion)))
            {
                if (ediversion.ToUpper() == ediv.ToString().ToUpper())
                {
                    EdiVersion = ediv;
                }
            }
        }

        public void SetRelationId(string relationid)
        {
            RelationId = relationid;
        }

        public void SetIdentType(TypeIdentType identtype)
        {
            IdentType = identtype;
        }

        /// <summary>
        /// Uses the same case-insensitive name match as the string SetEdiVersion, for
        /// TypeIdentType; an unknown name leaves IdentType unchanged.
        /// </summary>
        public void SetIdentType(string identtype)
        {
            foreach (EDI.TypeIdentType itype in Enum.GetValues(typeof(EDI.TypeIdentType)))
            {
                if (itype.ToString().ToUpper() == identtype.ToUpper())
                {
                    IdentType = itype;
                }
            }
        }
    }
}
