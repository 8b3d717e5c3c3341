using LanroTecDLL.EDI;
using System;

namespace LanroTecDLL.Common {
    /// <summary>
    /// Class voor het opslaan van een volledigen EDI bericht met status
    /// </summary>
    public class EDIMessage {
        /// <summary>
        /// Status code on success
        /// </summary>
        public int StatusCode { get; private set; }

        /// <summary>
        /// Succes message
        /// </summary>
        public string StatusText { get; private set; }

        /// <summary>
        /// De naam van het bericht
        /// </summary>
        public string MessageId { get; private set; }

        /// <summary>
        /// Het bericht in de platte-tekst.
        /// </summary>
        public string MessageContent { get; private set; }

        /// <summary>
        /// EDI versie van het gehele bericht
        /// </summary>
        public TypeEdiVersion EdiVersion { get; private set; }

        /// <summary>
        /// The creation date of the EDI message
        /// </summary>
        public DateTime CreationDate { get; private set; }

        /// <summary>
        /// messagecode identifier in the ediplatform
        /// </summary>
        public TypeMessageCode MessageCode { get; private set; }

        /// <summary>
        /// Default constructor for the <code>EDIMessage</code> class
        /// 
        /// with default status codes 900 onbekend
        /// </summary>
        public EDIMessage() {
            // Only this constructor sets 900/"Onbekend". The other constructors leave StatusCode
            // at 0 and StatusText null until setStatus is called.
            StatusCode = 900;
            StatusText = "Onbekend";
        }

        /// <summary>
        /// Constructor voor een <code>EDIMessage</code> met de naam van het bericht
        /// </summary>
        /// <param name="name"></param>
        public EDIMessage(String name) {
            // Only the id is set. EdiVersion stays at Item962, MessageCode at IRMLD and
            // CreationDate at DateTime.MinValue.
            MessageId = name;
        }

        /// <summary>
        /// Constructor voor een <code>EDIMessage</code> met de bericht respond van de service
        /// </summary>
        /// <param name="msg">Het EDIMessage object om automatisch in de class te set</param>
        public EDIMessage(TypeMessageListResponseMessage msg) {
            // msg must not be null. MessageContent stays null because a list entry carries no
            // content.
            MessageId = msg.MessageId;
            EdiVersion = msg.EdiVersion;
            CreationDate = msg.CreationDate;
            MessageCode = msg.MessageCode;
        }

        /// <summary>
        /// Constructor voor een <code>EDIMessage</code>, met alle vriabelen die vereist zijn om een message id
        /// ontvangenberichte op te kunnen behandelen
        /// </summary>
        /// <param name="messageid">berichtid van het ontvangen bericht</param>
        /// <param name="messagecontent">content van het ontvangen bericht</param>
        /// <param name="ediversion">EDI versie</param>
        /// <param name="creationdate">creationdate van het bericht</param>
        public EDIMessage(string messageid, string messagecontent, TypeEdiVersion ediversion, DateTime creationdate) {
            // MessageCode is not set here and stays at IRMLD, its enum default.
            MessageId = messageid;
            MessageContent = messagecontent;
            EdiVersion = ediversion;
            CreationDate = creationdate;
        }

        /// <summary>
        /// Het zetten van een bericht naar de status terug van de webservice
        /// </summary>
        /// <param name="code">response code</param>
        /// <param name="text">response text</param>
        public void setStatus(int code, string text) {
            // Both fields are overwritten as given, without validation.
            StatusCode = code;
            StatusText = text;
        }

        /// <summary>
        /// Het overschrijven van de EDI Versie in de class
        /// </summary>
        /// <param name="ediversion">het overschrijven van de EDI versie in de class</param>
        public void setEdiversion(TypeEdiVersion ediversion) {
            // Setters are private, so this is the only way to change the version after
            // construction.
            EdiVersion = ediversion;
        }
    }
}
