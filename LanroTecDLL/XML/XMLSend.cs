/*
 * Describes one outgoing EDI message of a job: recipient relation id, description, file to send,
 * EDI version, message and application codes, and a delete-after-send flag. ReadXMLJob creates one
 * per Send element with the same defaults as the parameterless constructor and overwrites fields
 * from the child elements. It then adds the message to the job at the closing tag. The setters
 * store values as given.
 */
using LanroTecDLL.EDI;

namespace LanroTecDLL.XML
{
    public class XMLSend
    {
        public TypeRelationId To { get; private set; }
        public string Description { get; private set; }
        public string File { get; private set; }
        public TypeEdiVersion EdiVersion { get; private set; }
        public bool FileDelete { get; private set; }
        public bool NoErrorReport { get; private set; }
        public TypeMessageCode MessageCode { get; private set; }
        public TypeApplicationCode ApplicationCode { get; private set; }

        /// <summary>
        /// The recipient starts with identification type relatienummer and no value; ReadXMLJob
        /// later replaces the whole TypeRelationId when it reads a To element, always with that
        /// same identification type.
        /// </summary>
        public XMLSend()
        {
            TypeRelationId typerelationid = new TypeRelationId();
            typerelationid.IdentType = TypeIdentType.relatienummer;

            To = typerelationid;
            Description = "";
            File = "";
            EdiVersion = TypeEdiVersion.Item999;
            FileDelete = false;
            MessageCode = TypeMessageCode.Item31;
            ApplicationCode = TypeApplicationCode.Item1710;
        }

        /// <summary>
        /// Stores every argument as given with no checks; NoErrorReport is not assigned by either
        /// constructor and keeps its default false.
        /// </summary>
        public XMLSend(TypeRelationId to, string description, string file, TypeEdiVersion ediversion, bool filedelete, TypeMessageCode messagecode, TypeApplicationCode applicationcode)
        {
            To = to;
            Description = description;
            File = file;
            EdiVersion = ediversion;
            FileDelete = filedelete;
            MessageCode = messagecode;
            ApplicationCode = applicationcode;
        }

        public void SetTo(TypeRelationId to)
        {
            To = to;
        }

        public void SetDescription(string description)
        {
            Description = description;
        }

        public void SetFile(string file)
        {
            File = file;
        }

        public void SetEdiVersion(TypeEdiVersion ediversion)
        {
            EdiVersion = ediversion;
        }

        public void SetFileDelete(bool filedelete)
        {
            FileDelete = filedelete;
        }

        public void SetMessageCode(TypeMessageCode messagecode)
        {
            MessageCode = messagecode;
        }

        public void SetApplicationCode(TypeApplicationCode applicationcode)
        {
            ApplicationCode = applicationcode;
        }
    }
}
