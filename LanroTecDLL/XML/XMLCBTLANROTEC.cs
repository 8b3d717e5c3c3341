/*
 * Holds one job as read by XMLFunctions.ReadXMLJob: three on/off flags, the EDI path, and ordered
 * lists of receive and send requests. The reader starts from an empty path with all flags false,
 * then sets each one as it meets the matching element. It appends each XMLReceive or XMLSend when
 * its closing tag is read, so list order follows file order.
 */
using System;
using System.Collections.Generic;
using LanroTecDLL.EDI;

namespace LanroTecDLL.XML
{
    public class XMLCBTLANROTEC
    {
        public bool AutoDelete { get; private set; }
        public bool NoClose { get; private set; }
        public bool NoMessageReport { get; private set; }
        public string EDIPath { get; private set; }
        public List<XMLReceive> Receive { get; private set; }
        public List<XMLSend> Send { get; private set; }

        public XMLCBTLANROTEC(string edipath)
        {
            AutoDelete = false;
            NoClose = false;
            NoMessageReport = false;
            EDIPath = edipath;
            Receive = new List<XMLReceive>();
            Send = new List<XMLSend>();
        }

        /// <summary>
        /// The XMLReceive constructor moves a midnight todate to 23:59:59 of that day, so a
        /// date-only upper bound covers the whole day; EndPoint stays null on this path.
        /// </summary>
        public void AddReceive(DateTime fromdate, DateTime todate) 
        {
            XMLReceive receive = new XMLReceive(fromdate, todate);
            Receive.Add(receive);
        }

        public void AddReceive(XMLReceive receive)
        {
            Receive.Add(receive);
        }

        public void AddSend(TypeRelationId to, string description, string file, TypeEdiVersion ediversion, bool filedelete, TypeMessageCode messagecode, TypeApplicationCode applicationcode)
        {
            XMLSend send = new XMLSend(to, description, file, ediversion, filedelete, messagecode, applicationcode);
            Send.Add(send);
        }

        public void AddSend(XMLSend send)
        {
            Send.Add(send);
        }

        public void SetAutoDelete(bool autodelete)
        {
            AutoDelete = autodelete;
        }

        public void SetNoClose(bool noclose)
        {
            NoClose = noclose;
        }

        public void SetNoMessageReport(bool nomessagereport)
        {
            NoMessageReport = nomessagereport;
        }

        public void SetEDIPath(string edipath)
        {
            EDIPath = edipath;
        }
    }
}
