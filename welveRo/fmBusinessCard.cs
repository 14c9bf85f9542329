/*
 * Keeps a business contact's company, contact name, phone, email, note and website, and converts
 * them to and from a vCard 2.1 text file. Save writes one field per line between BEGIN and END
 * markers. Parse reads back the same field names by splitting each line at its first colon, so a
 * card written by Save with single-line values restores each property it wrote. Parse only assigns
 * the fields it finds, so properties missing from the file keep their earlier values.
 */
using System;
using System.IO;

namespace welveRo
{
    /// <summary>
    /// Create a standard vCard
    /// </summary>
    public class fmBusinessCard
    {
        private string _CompanyName;
        private string _Phone;
        private string _ContactName;
        private Uri _Website;
        private string _Email;
        private string _Message;

        public string CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
        public string Phone { get { return _Phone; } set { _Phone = value; } }
        public string ContactName { get { return _ContactName; } set { _ContactName = value; } }
        public Uri Website { get { return _Website; } set { _Website = value; } }
        public string Email { get { return _Email; } set { _Email = value; } }
        public string MessageBody { get { return _Message; } set { _Message = value; } }
        /// <summary>
        /// Creates or overwrites the file at path. The N line holds the file name without folder or
        /// extension, so C:\cards\Acme.vcf gives N:Acme, and Parse never reads that line back. A
        /// null string property is written as an empty value after its colon.
        /// </summary>
        public void Save(string path)
        {
            StreamWriter vCard = new System.IO.StreamWriter(path);

            vCard.WriteLine("BEGIN:VCARD");
            vCard.WriteLine("VERSION:2.1");
            vCard.WriteLine("N:" + Path.GetFileNameWithoutExtension(path));
            vCard.WriteLine("ORG:" + CompanyName);
            vCard.WriteLine("FN:" + ContactName);
            vCard.WriteLine("TEL;PREF;VOICE" + ":" + Phone);
            vCard.WriteLine("EMAIL:" + Email);
            vCard.WriteLine("NOTE:" + MessageBody);
            // With no website the URL line is left out entirely, and Parse then leaves Website
            // unchanged.
            if (Website != null)
            {
                try { vCard.WriteLine("URL:" + Website); }
                catch { vCard.WriteLine("URL:"); }
            }
            vCard.WriteLine("END:VCARD");
            // Flushing and closing writes out the buffered lines and releases the file so it can
            // be reopened, for example by Parse.
            vCard.Flush();
            vCard.Close();
        }
        
        /// <summary>
        /// Does nothing when the file does not exist. Any read error is swallowed by the outer
        /// catch, keeping whatever fields were set before the failure, and the reader is closed in
        /// every case.
        /// </summary>
        public void Parse(string path)
        {
            if(File.Exists(path))
            {
                StreamReader vc = new System.IO.StreamReader(path);
                try
                {
                    string fileContents = vc.ReadToEnd();
                    // Splitting on line feeds alone leaves a trailing carriage return on Windows
                    // line endings, which the Trim below removes.
                    string[] fc = fileContents.Split('\n');
                    for (int i = 0; i < fc.Length; i++)
                    {
                        fc[i] = fc[i].Trim();
                        int idx = fc[i].IndexOf(':', 0);
                        // A line without a colon, such as a second line of the note, holds no
                        // field.
                        if (fc[i] != "" && idx >= 0)
                        {
                            // Names match exactly and case-sensitively, so N, BEGIN, or a TEL line
                            // with other parameters falls through and is ignored. A repeated field
                            // overwrites the earlier value.
                            switch (fc[i].Substring(0, idx))
                            {
                                case "ORG":
                                    try
                                    {
                                        this.CompanyName = fc[i].Substring(idx + 1, fc[i].Length - (idx + 1));
                                    }
                                    catch { this.CompanyName = ""; }
                                    break;
                                case "FN":
                                    try
                                    {
                                        this.ContactName = fc[i].Substring(idx + 1, fc[i].Length - (idx + 1));
                                    }
                                    catch { this.ContactName = ""; }
                                    break;
                                case "TEL;PREF;VOICE":
                                    try
                                    {
                                        this.Phone = fc[i].Substring(idx + 1, fc[i].Length - (idx + 1));
                                    }
                                    catch { this.Phone = ""; }
                                    break;
                                case "EMAIL":
                                    try
                                    {
                                        this.Email = fc[i].Substring(idx + 1, fc[i].Length - (idx + 1));
                                    }
                                    catch { this.Email = ""; }
                                    break;
                                case "NOTE":
                                    try
                                    {
                                        this.MessageBody = fc[i].Substring(idx + 1, fc[i].Length - (idx + 1));
                                    }
                                    catch { this.MessageBody = ""; }
                                    break;
                                case "URL":
                                    try
                                    {
                                        // Text that is not an absolute URI makes the Uri
                                        // constructor throw, which sets Website to null.
                                        this.Website = new Uri(fc[i].Substring(idx + 1, fc[i].Length - (idx + 1)));
                                    }
                                    catch { this.Website = null; }
                                    break;
                            }
                        }
                    }
                }
                catch { }
                finally { vc.Close(); }
            }
        }
    }
}
