/*
 * Models the activity log file: XMLLog is one entry holding date, time, IP address and description
 * as plain strings. XMLCBTLOG holds the ordered entries that XMLFunctions.ReadXMLLog fills and
 * WriteXMLLog writes out in list order.
 */
using System;
using System.Collections.Generic;

namespace LanroTecDLL.XML
{
    public class XMLLog
    {
        public string Date { get; private set; }
        public string Time { get; private set; }
        public string IPadress { get; private set; }
        public string Description { get; private set; }

        public XMLLog()
        {
            Date = DateTime.Now.ToShortDateString();
            Time = DateTime.Now.ToShortTimeString();
            IPadress = "0.0.0.0";
            Description = "";
        }

        public XMLLog(string date, string time, string ipadress, string description)
        {
            Date = date;
            Time = time;
            IPadress = ipadress;
            Description = description;
        }

        public void setDate(string date)
        {
            Date = date;
        }

        public void setTime(string time)
        {
            Time = time;
        }

        public void setIPadress(string ipadress)
        {
            IPadress = ipadress;
        }
        public void setDescription(string description)
        {
            Description = description;
        }
    }
  
    public class XMLCBTLOG
    {
        public List<XMLLog> Log { get; private set; }

        public XMLCBTLOG()
        {
            Log = new List<XMLLog>();
        }

        /// <summary>
        /// Inserts at index 0, so entries added this way appear newest first; the XMLLog overload
        /// below appends instead, which ReadXMLLog relies on to keep file order.
        /// </summary>
        public void AddLog(string date, string time, string ipadress, string description)
        {
            XMLLog log = new XMLLog(date, time, ipadress, description);
            Log.Insert(0, log);
        }

        public void AddLog(XMLLog log)
        {
            Log.Add(log);
        }
    }
}
