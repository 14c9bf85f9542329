using System;
using System.IO;

namespace welveRo
{
    public class fmAppointment
    {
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
            string str = this.Start.Year.ToString();
            if (str.Length < 2)
            {
                str = "0" + str;
            }
            string str2 = this.Start.Month.ToString();
            if (str2.Length < 2)
            {
                str2 = "0" + str2;
            }
            string str3 = this.Start.Day.ToString();
            if (str3.Length < 2)
            {
                str3 = "0" + str3;
            }
            string str4 = this.End.Year.ToString();
            if (str4.Length < 2)
            {
                str4 = "0" + str4;
            }
            string str5 = this.End.Month.ToString();
            if (str5.Length < 2)
            {
                str5 = "0" + str5;
            }
            string str6 = this.End.Day.ToString();
            if (str6.Length < 2)
            {
                str6 = "0" + str6;
            }
            writer.WriteLine("BEGIN:VCALENDAR");
            writer.WriteLine("VERSION:1.0");
            writer.WriteLine("BEGIN:VEVENT");
            writer.WriteLine("SUMMARY:" + Path.GetFileNameWithoutExtension(path));
            writer.WriteLine("DTSTART:" + str + str2 + str3 + "T" + this.Start.ToString("HHmmss"));
            writer.WriteLine("DTEND:" + str4 + str5 + str6 + "T" + this.End.ToString("HHmmss"));
            writer.WriteLine("END:VEVENT");
            writer.WriteLine("END:VCALENDAR");
            writer.Flush();
            writer.Close();
        }
    }
}
