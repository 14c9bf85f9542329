/*
 * Holds an appointment's start and end time and writes them to disk as a one-event vCalendar 1.0
 * file whose title is taken from the target file name.
 */
using System;
using System.IO;

namespace welveRo
{
    public class fmAppointment
    {
        /// <summary>
        /// Neither time is set by a constructor, so both keep DateTime's default until assigned,
        /// and End is never checked against Start.
        /// </summary>
        private DateTime dtEnd;
        private DateTime dtStart;

        public DateTime Start
        {
            get
            {
                return this.dtStart;
            }
            set
            {
                this.dtStart = value;
            }
        }

        public DateTime End
        {
            get
            {
                return this.dtEnd;
            }
            set
            {
                this.dtEnd = value;
            }
        }
        /// <summary>
        /// Writes a vCalendar 1.0 file with a single event; the file name without extension becomes
        /// the SUMMARY. An existing file is overwritten.
        /// </summary>
        public void Save(string path)
        {
            StreamWriter writer = new StreamWriter(path);
            // Year is not padded to four digits; years under 10 get only one leading zero.
            string startYear = this.Start.Year.ToString();
            if (startYear.Length < 2)
            {
                startYear = "0" + startYear;
            }
            string startMonth = this.Start.Month.ToString();
            if (startMonth.Length < 2)
            {
                startMonth = "0" + startMonth;
            }
            string startDay = this.Start.Day.ToString();
            if (startDay.Length < 2)
            {
                startDay = "0" + startDay;
            }
            string endYear = this.End.Year.ToString();
            if (endYear.Length < 2)
            {
                endYear = "0" + endYear;
            }
            string endMonth = this.End.Month.ToString();
            if (endMonth.Length < 2)
            {
                endMonth = "0" + endMonth;
            }
            string endDay = this.End.Day.ToString();
            if (endDay.Length < 2)
            {
                endDay = "0" + endDay;
            }
            writer.WriteLine("BEGIN:VCALENDAR");
            writer.WriteLine("VERSION:1.0");
            writer.WriteLine("BEGIN:VEVENT");
            // The summary reuses the target file name, so saving the same times under another name
            // changes the event title.
            writer.WriteLine("SUMMARY:" + Path.GetFileNameWithoutExtension(path));
            // Times come from the "HHmmss" format, 24-hour and zero-padded, and are written as
            // local values with no UTC conversion or Z suffix; 14:07:09 gives "T140709".
            writer.WriteLine("DTSTART:" + startYear + startMonth + startDay + "T" + this.Start.ToString("HHmmss"));
            writer.WriteLine("DTEND:" + endYear + endMonth + endDay + "T" + this.End.ToString("HHmmss"));
            writer.WriteLine("END:VEVENT");
            writer.WriteLine("END:VCALENDAR");
            writer.Flush();
            writer.Close();
        }
    }
}
