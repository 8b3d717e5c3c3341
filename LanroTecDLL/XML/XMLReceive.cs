/*
 * Describes one receive request of a job: a date window and an endpoint. Every path that sets
 * ToDate, except the parameterless constructor, moves a value whose hours, minutes and seconds are
 * all zero to 23:59:59 on the same day. This makes a date-only upper bound include that whole day;
 * milliseconds are not checked.
 */
using System;

namespace LanroTecDLL.XML
{
    public class XMLReceive
    {
        public DateTime FromDate { get; private set; }
        public DateTime ToDate { get; private set; }
        public string EndPoint { get; private set; }

        /// <summary>
        /// These are the defaults ReadXMLJob uses for each Receive element: from 1 January 2011 to
        /// the current moment, with ToDate left unadjusted.
        /// </summary>
        public XMLReceive()
        {
            FromDate = new DateTime(2011, 1, 1, 0, 0, 0);
            ToDate = DateTime.Now;
            EndPoint = "";
        }

        public XMLReceive(DateTime fromdate, DateTime todate)
        {
            if (todate.TimeOfDay.Hours == 0 && todate.TimeOfDay.Minutes == 0 && todate.TimeOfDay.Seconds == 0)
            {
                ToDate = new DateTime(todate.Year, todate.Month, todate.Day, 23, 59, 59);
            }
            else
            {
                ToDate = todate;
            }

            FromDate = fromdate;
        }

        public XMLReceive(DateTime fromdate, DateTime todate, string endpoint)
        {
            if (todate.TimeOfDay.Hours == 0 && todate.TimeOfDay.Minutes == 0 && todate.TimeOfDay.Seconds == 0)
            {
                ToDate = new DateTime(todate.Year, todate.Month, todate.Day, 23, 59, 59);
            }
            else
            {
                ToDate = todate;
            }

            FromDate = fromdate;
            EndPoint = endpoint;
        }

        public void SetFormDate(DateTime fromdate)
        {
            FromDate = fromdate;
        }

        /// <summary>
        /// For example, 8 October 2012 00:00:00 becomes 8 October 2012 23:59:59, while 8 October
        /// 2012 00:00:01 is kept as it is.
        /// </summary>
        public void SetToDate(DateTime todate)
        {
            if (todate.TimeOfDay.Hours == 0 && todate.TimeOfDay.Minutes == 0 && todate.TimeOfDay.Seconds == 0)
            {
                ToDate = new DateTime(todate.Year, todate.Month, todate.Day, 23, 59, 59);
            }
            else
            {
                ToDate = todate;
            }
        }

        public void SetEndPoint(string endpoint)
        {
            EndPoint = endpoint;
        }
    }
}
