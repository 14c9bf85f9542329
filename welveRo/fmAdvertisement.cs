/*
 * Describes one scheduled file item: a file path plus a start and end time, a rule, a day set and
 * an identifier that callers fill in through plain properties. Extension, Name and Type are
 * recomputed from the path on every read. Size and TransferTime also query the file system on
 * every read, so their results follow the file as it is at that moment. None of the derived
 * properties throw for a file that does not exist; they fall back to "Unknown" or "File".
 */
using System;
using System.Globalization;
using System.IO;

namespace welveRo
{
    public class fmAdvertisement
    {
        /// <summary>
        /// Not read by this class; it holds whatever the caller assigns through Rule and otherwise
        /// keeps the type's default.
        /// </summary>
        private ScheduleRules eRule;
        /// <summary>
        /// Not generated here; the identifier stays at its default value until a caller assigns
        /// GUID.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// Created with each advertisement and never replaced by another instance, being readonly
        /// and exposed only through the getter-only Days property.
        /// </summary>
        private readonly fmDays days = new fmDays();

        // Fields
        private string adPath = "";
        /// <summary>
        /// These initializers run before the constructor, which then overwrites both fields with
        /// the minute-truncated time.
        /// </summary>
        private DateTime dtEnd = DateTime.Now;
        private DateTime dtStart = DateTime.Now;

        // Methods
        public fmAdvertisement(string path)
        {
            // Start and End are set to the current time truncated to the whole minute; the
            // round-trip through an invariant-culture string drops seconds and milliseconds.
            this.dtStart = DateTime.ParseExact(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":00", "d/M/yyyy H:m:ss", CultureInfo.InvariantCulture);
            // End is built the same way as Start, so a new advertisement begins with a zero-length
            // window until a caller sets End.
            this.dtEnd = DateTime.ParseExact(DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + " " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":00", "d/M/yyyy H:m:ss", CultureInfo.InvariantCulture);
            // The path is stored without any existence check; the derived properties below read it
            // only when they are accessed.
            this.Path = path;
        }

        // Properties
        public string Path
        {
            get
            {
                return this.adPath;
            }
            set
            {
                this.adPath = value;
            }
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, which is why Type compares against ".vcs"
        /// rather than "vcs"; for a null path it returns null.
        /// </summary>
        public string Extension
        {
            get
            {
                return System.IO.Path.GetExtension(this.adPath);
            }
        }

        /// <summary>
        /// Directory and extension are both stripped, so "ads/promo.vcf" gives "promo".
        /// </summary>
        public string Name
        {
            get
            {
                return System.IO.Path.GetFileNameWithoutExtension(this.adPath);
            }
        }

        public ScheduleRules Rule
        {
            get
            {
                return this.eRule;
            }
            set
            {
                this.eRule = value;
            }
        }

        public fmDays Days
        {
            get
            {
                return this.days;
            }
        }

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

        public Guid GUID
        {
            get
            {
                return this.guid;
            }
            set
            {
                this.guid = value;
            }
        }

        /// <summary>
        /// Maps the extension to a display label by exact, case-sensitive match, so ".VCS" falls
        /// through to "File".
        /// </summary>
        public string Type
        {
            get
            {
                string extension = this.Extension;
                // The null check covers a null Path; an empty extension passes it and ends at
                // "File".
                if (extension != null)
                {
                    if (extension == ".vcs")
                    {
                        return "Calendar";
                    }
                    if (extension == ".vcf")
                    {
                        return "Business Card";
                    }
                    if (extension == ".vnt")
                    {
                        return "Note";
                    }
                    if (extension == ".txt")
                    {
                        return "Note";
                    }
                }
                return "File";
            }
        }

        /// <summary>
        /// Sizes use 1024-based units and truncate: 1536 bytes shows "1 KB". A missing file throws
        /// on Length and is reported as "Unknown", as is 1 TB or more.
        /// </summary>
        public string Size
        {
            get
            {
                // Only the Length reads sit inside the try; an exception thrown while building the
                // FileInfo, for example for an empty or null path, reaches the caller instead of
                // becoming "Unknown".
                FileInfo info = new FileInfo(this.Path);
                try
                {
                    long length;
                    // Each tier divides by the unit of the previous bound: 2097152 bytes fails the
                    // first two tests and gives 2097152 / 1048576 = "2 MB".
                    if (info.Length < 0x400L)
                    {
                        return (info.Length + " B");
                    }
                    if (info.Length < 0x100000L)
                    {
                        length = info.Length / 0x400L;
                        return (length + " KB");
                    }
                    if (info.Length < 0x40000000L)
                    {
                        length = info.Length / 0x100000L;
                        return (length + " MB");
                    }
                    if (info.Length < 0x10000000000L)
                    {
                        length = info.Length / 0x40000000L;
                        return (length + " GB");
                    }
                }
                catch
                {
                    return "Unknown";
                }
                return "Unknown";
            }
        }

        public string TransferTime
        {
            get
            {
                string str;
                // Any IO failure, such as a file removed or locked between Exists and Length, is
                // swallowed and reported as "Unknown".
                try
                {
                    if (File.Exists(this.adPath))
                    {
                        FileInfo info = new FileInfo(this.adPath);
                        long length = info.Length;
                        // Estimate in seconds: length / 46144 * 2, about 23 KB per second.
                        // Example: 92288 bytes gives 4 seconds.
                        double seconds = length / 46144.0 * 2.0;
                        if (seconds < 60.0)
                        {
                            // The 4-second example formats as "4.000", is cut to "4.00" and
                            // returned as "4.00+ seconds"; the cut truncates, so 3.456 becomes
                            // "3.45".
                            str = seconds.ToString("0.000", CultureInfo.InvariantCulture);
                            // Written with three decimals and a '.', then cut after the second.
                            str = str.Substring(0, str.LastIndexOf(".") + 3);
                            return (str + "+ seconds");
                        }
                        // Example: 1384320 bytes estimate 60 seconds, fail the first test and give
                        // "1.00+ minutes".
                        if (seconds < 3600.0)
                        {
                            str = (seconds / 60.0).ToString("0.000", CultureInfo.InvariantCulture);
                            str = str.Substring(0, str.LastIndexOf(".") + 3);
                            return (str + "+ minutes");
                        }
                        // Estimates of a day or more, and files that do not exist, give "Unknown".
                        if (seconds < 86400.0)
                        {
                            // Estimates from 3600 up to, but not including, 86400 seconds land
                            // here; 3600 seconds gives "1.00+ hours".
                            str = (seconds / 3600.0).ToString("0.000", CultureInfo.InvariantCulture);
                            str = str.Substring(0, str.LastIndexOf(".") + 3);
                            return (str + "+ hours");
                        }
                    }
                }
                catch
                {
                }
                return "Unknown";
            }
        }
    }
}
