using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Xml;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Collections.Specialized;

namespace welveRo
{
    /// <summary>
    /// The folder layout for a campaign is held in static paths that the constructor overwrites, so
    /// the most recently constructed instance decides the paths for every static member.
    /// </summary>
    public class fmIO
    {
        public static string ActiveCampaignDirectory = "";
        public static string ActiveCampaignXMLFilePath = "";
        public static string ActivityFilePath = "";
        public static string appointmentsDirectory = "";
        public static string businessCardsDirectory = "";
        /// <summary>
        /// Static initializers run in textual order, so MyCampaignDirectory is still null here and
        /// this starts as "\\Control Files\\" until the constructor runs.
        /// </summary>
        public static string controlFolder = MyCampaignDirectory + "\\Control Files\\";
        public static string DatabasePath = "";
        public static string devicesDirectory = "";
        public static string errorLogPath = MyCampaignDirectory + "\\Control Files\\errorlog.baf";
        public static string LogsDirectory = "";
        public static string MyCampaignDirectory = "";
        public static string notesDirectory = "";
        public static string reportsDirectory = "";
        public static string StatsFilePath = "";
        public static string XMLDatabasePath = "";
        
        public string CampaignName = "";

        public string receivedContentDirectory = "";

        private int rowCount;

        public fmIO(string AppName, string MyCampaignDir, string campaignName)
        {
            CampaignName = campaignName;

            // MyCampaignDir must end with a backslash because the names are appended directly, for
            // example "C:\\Camps\\" + "Logs\\".
            MyCampaignDirectory = MyCampaignDir;
            controlFolder = MyCampaignDirectory + "Control Files\\";
            errorLogPath = MyCampaignDirectory + "Control Files\\errorlog.baf";
            devicesDirectory = MyCampaignDirectory + "Control Files\\Devices\\";

            ActiveCampaignDirectory = MyCampaignDirectory + campaignName + "\\";
            ActiveCampaignXMLFilePath = MyCampaignDirectory + campaignName + ".xml";
            ActivityFilePath = ActiveCampaignDirectory + "Activity.baf";
            StatsFilePath = ActiveCampaignDirectory + campaignName + ".baf";

            // These use fmShared.applicationName, while CreateDirectories uses AppName; the
            // folders line up only when the two are equal.
            businessCardsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + fmShared.applicationName + "\\Business Cards\\";
            appointmentsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + fmShared.applicationName + "\\Appointments\\";
            notesDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + fmShared.applicationName + "\\Notes\\";
            reportsDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + fmShared.applicationName + "\\Reports\\";
            LogsDirectory = MyCampaignDirectory + "Logs\\";
            receivedContentDirectory = MyCampaignDirectory + "Received Content\\";

            // Must run after the paths above are set, because it reads ActivityFilePath,
            // CampaignName and MyCampaignDirectory.
            CreateDirectories(MyCampaignDir, AppName);
        }

        //number of rows in the activity file
        public int ActivityRowCount
        {
            get
            {
                return rowCount;
            }
            set
            {
                rowCount = value;
            }
        }

        //get the rows in the activity file as an arraylist
        public static ArrayList GetActivity
        {
            get
            {
                ArrayList results = new ArrayList();

                // Reads the whole file on every access and throws if the activity file does not
                // exist.
                StreamReader reader = new StreamReader(ActivityFilePath);

                while (!reader.EndOfStream)
                {
                    results.Add(reader.ReadLine());
                }
                reader.Close();

                return results;
            }
        }

        //========================== DIRECTORIES ==============================
        /// <summary>
        /// Create common directories where the application will store the campaigns
        /// <param name="CampaignDirectory">where campaigns should be saved</param>
        /// <param name="AppName">the current APP name</param>
        /// </summary>
        private void CreateDirectories(string CampaignDirectory, string AppName)
        {
            if (!Directory.Exists(CampaignDirectory))
            {
                Directory.CreateDirectory(CampaignDirectory);
            }

            //create business cards folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Business Cards"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Business Cards");
            }

            //create appointments folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Appointments"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Appointments");
            }

            //create notes folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Notes"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Notes");
            }

            //create reports folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Reports"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + AppName + "\\Reports");
            }

            //create logs
            if (!Directory.Exists(MyCampaignDirectory + "\\Logs\\"))
            {
                Directory.CreateDirectory(MyCampaignDirectory + "\\Logs\\");
            }

            //create control files
            if (!Directory.Exists(MyCampaignDirectory + "\\Control Files\\"))
            {
                Directory.CreateDirectory(MyCampaignDirectory + "\\Control Files\\");
            }

            //create downloaded content
            if (!Directory.Exists(MyCampaignDirectory + "\\Received Content\\"))
            {
                Directory.CreateDirectory(MyCampaignDirectory + "\\Received Content\\");
            }

            //create campaign folder
            if (!Directory.Exists(MyCampaignDirectory + "\\" + CampaignName + "\\"))
            {
                Directory.CreateDirectory(MyCampaignDirectory + "\\" + CampaignName + "\\");
            }

            //create campaign file

            if (!File.Exists(MyCampaignDirectory + CampaignName + ".xml"))
            {
                // The skeleton bluebroadcaster/CampaignData/devices file is written only when it
                // is missing, and an existing file is never overwritten.
                XmlTextWriter w = new XmlTextWriter(MyCampaignDirectory + CampaignName + ".xml", System.Text.Encoding.UTF8);
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteStartElement("bluebroadcaster");

                w.WriteStartElement("CampaignData");

                w.WriteStartElement("devices");
                w.WriteEndElement();

                w.WriteEndElement();

                w.WriteEndElement();
                w.WriteEndDocument();

                w.Flush();
                w.Close();
            }

            // A failure to create the activity file is only printed to the console, and the
            // constructor still completes.
            try
            {
                //create the activity file
                if (!File.Exists(ActivityFilePath))
                {
                    FileStream CreateFile = File.Create(ActivityFilePath);
                    CreateFile.Close();
                }
            }
            catch (Exception E)
            {
                Console.WriteLine(E.Message);
            }

        }
        //============================== UPDATE ACTIVITIES ============================
        public void AddActivity(string activity)
        {
            try
            {
                // Appends lines of the form "index<TAB>activity". Any failure is swallowed and
                // leaves the counter unchanged.
                StreamWriter writer = new StreamWriter(ActivityFilePath, true);

                writer.WriteLine(ActivityRowCount + "\t" + activity);
                writer.Flush();
                writer.Close();

                // Incremented only after a successful write, so the next line carries the next
                // index.
                this.ActivityRowCount++;
            }
            catch
            {
            }
        }

        //============================== ACTIVITY FILE ===============================
        public void MigrateActivity(string ActiveCampaignName)
        {
            try
            {
                // Rebuilds the file from the database only when the file is missing or empty, as
                // the constructor leaves it, and the database exists; otherwise it counts the
                // existing lines. If both are missing, the read below throws, the error is
                // printed, and rowCount keeps its old value.
                if ((!File.Exists(ActivityFilePath) || new FileInfo(ActivityFilePath).Length == 0) && File.Exists(DatabasePath))
                {
                    //recreate the file from the database
                    OleDbConnection con = new OleDbConnection("Provider=Microsoft.JET.OLEDB.4.0;data source=" + DatabasePath + ";");
                    con.Open();

                    try
                    {
                        OleDbCommand command = con.CreateCommand();
                        // OleDb binds '?' placeholders by position, so the order in which
                        // parameters are added matters, not their names.
                        command.CommandText = "SELECT * FROM Activity WHERE CampaignName=?";
                        command.Parameters.AddWithValue("@CampaignName", ActiveCampaignName);
                        DataSet dataset = new DataSet();
                        OleDbDataAdapter oda = new OleDbDataAdapter(command);
                        command.ExecuteNonQuery();
                        oda.Fill(dataset, "Activity");
                        DataTableCollection dtc = dataset.Tables;

                        DataTable dt = dtc[0];
                        DataRowCollection drc = dt.Rows;

                        StreamWriter writer = new StreamWriter(ActivityFilePath, false);

                        for (int i = 0; i < drc.Count; i++)
                        {
                            DataRow row = drc[i];
                            string rowBuilder = "";
                            // Columns are read by position 0..3, and each line ends with a tab and
                            // has no index prefix, unlike lines from AddActivity.
                            rowBuilder = rowBuilder + Convert.ToString(row.ItemArray.GetValue(0)) + "\t";//Device Guid
                            rowBuilder = rowBuilder + Convert.ToString(row.ItemArray.GetValue(1)) + "\t";//Device Username
                            rowBuilder = rowBuilder + Convert.ToString(row.ItemArray.GetValue(2)) + "\t";//attempted/accepted
                            rowBuilder = rowBuilder + Convert.ToString(row.ItemArray.GetValue(3)) + "\t";//date of event

                            writer.WriteLine(rowBuilder);
                        }
                        writer.Flush();
                        writer.Close();

                        // Lets AddActivity continue numbering from the number of restored rows.
                        this.rowCount = drc.Count;
                    }
                    catch { }

                    // Reached even when the export above fails, because that failure is swallowed;
                    // a failure in Open goes to the outer catch instead.
                    con.Close();
                }

                else
                {
                    int row = 0;
                    StreamReader reader = new StreamReader(ActivityFilePath);
                    string line = "";

                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        row++;
                    }
                    reader.Close();

                    // Counts every line, including blank ones.
                    this.rowCount = row;
                }

            }
            catch (Exception E)
            {
                Console.WriteLine(E.Message);
            }
        }

        /// <summary>
        /// Overwrites the stats file for the campaign on each call; lastupdated is written in the
        /// current culture's date format.
        /// </summary>
        public static void CreateStatsFile(string ActiveCampaignName, string build, int accepts, int nodecision, int declined, int totaldevices, DateTime lastupdated)
        {
            XmlTextWriter write = new XmlTextWriter(fmIO.StatsFilePath, System.Text.Encoding.UTF8);
            write.Formatting = Formatting.Indented;
            write.WriteStartDocument();
            write.WriteStartElement("bluebroadcaster");
            write.WriteAttributeString("id", fmShared.applicationName);
            write.WriteAttributeString("build", build);

            write.WriteStartElement("statistics");
            write.WriteElementString("campaignname", ActiveCampaignName);
            write.WriteElementString("sitename", fmDeviceManager.RadioName);
            write.WriteElementString("accepted", accepts.ToString());
            write.WriteElementString("nodecision", nodecision.ToString());
            write.WriteElementString("declined", declined.ToString());
            write.WriteElementString("totaldevices", totaldevices.ToString());
            write.WriteElementString("lastupdated", lastupdated.ToString());
            write.WriteEndElement();

            write.WriteEndElement();
            write.WriteEndDocument();

            write.Flush();
            write.Close();
        }

        /// <summary>
        /// copy any file to the media folder for the called campaign
        /// </summary>
        /// <param name="from">the file to copy</param>
        public void CopyFileToCampaignFolder(string from)
        {
            try
            {
                // Copies only when the target is missing or the source is newer. Files with the
                // same name from different folders overwrite each other.
                if (File.Exists(ActiveCampaignDirectory + Path.GetFileName(from)))
                {
                    FileInfo check = new FileInfo(from);
                    FileInfo dest = new FileInfo(ActiveCampaignDirectory + Path.GetFileName(from));
                    if (check.LastWriteTime > dest.LastWriteTime)
                    {
                        try
                        {
                            File.Delete(ActiveCampaignDirectory + Path.GetFileName(from));
                        }
                        catch (Exception E)
                        {
                            Console.WriteLine(E.Message);
                        }
                        // Overwrite is set so that the copy still replaces the target when the
                        // delete above failed.
                        File.Copy(from, ActiveCampaignDirectory + Path.GetFileName(from), true);
                    }
                }
                else
                {
                    File.Copy(from, ActiveCampaignDirectory + Path.GetFileName(from), true);
                }
            }
            catch { }
        }

        public void DeleteFileFromCampaignDirectory(string fileName)
        {
            try
            {
                // fileName is used exactly as given and is not combined with the campaign
                // directory.
                File.Delete(fileName);
            }
            catch (Exception E)
            {
                UpdateErrorLog(E, WarningLevel.Low);
            }
        }

        public static void CreateErrorLog()
        {
            // Makes sure the error log exists as an empty ba/errors document; a zero-byte file is
            // rebuilt, and a non-empty file is left as it is.
            if (!File.Exists(errorLogPath))
            {
                FileStream fs = File.Create(errorLogPath);
                fs.Close();

                XmlTextWriter w = new XmlTextWriter(errorLogPath, System.Text.Encoding.UTF8);
                w.Formatting = Formatting.Indented;
                w.WriteStartDocument();
                w.WriteStartElement("ba");
                w.WriteStartElement("errors");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();

                w.Flush();
                w.Close();
            }
            else
            {
                FileInfo fi = new FileInfo(errorLogPath);
                if (fi.Length == 0)
                {
                    File.Delete(errorLogPath);
                    FileStream fs = File.Create(errorLogPath);
                    fs.Close();

                    XmlTextWriter w = new XmlTextWriter(errorLogPath, System.Text.Encoding.UTF8);
                    w.Formatting = Formatting.Indented;
                    w.WriteStartDocument();
                    w.WriteStartElement("ba");
                    w.WriteStartElement("errors");
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndDocument();

                    w.Flush();
                    w.Close();
                }
            }
        }
        /// <summary>
        /// The local write and the online report are tried independently, so a failed local write
        /// still sends the report.
        /// </summary>
        public static void UpdateErrorLog(Exception E, WarningLevel warningLevel)
        {
            //locally
            try
            {
                CreateErrorLog();

                XmlDocument doc = new XmlDocument();
                // The whole log is loaded and saved again for every error, so the cost grows with
                // the size of the log.
                doc.Load(errorLogPath);
                XmlNode root = doc.DocumentElement;
                XmlNode errors = root.SelectSingleNode("errors");
                XmlNode new_error = null;

                XmlAttribute datetime = doc.CreateAttribute("datetime");
                // Written in the current culture's format.
                datetime.Value = DateTime.Now.ToString();
                XmlAttribute exceptionMessage = doc.CreateAttribute("xMessage");
                exceptionMessage.Value = E.Message;
                XmlAttribute stackTrace = doc.CreateAttribute("stacktrace");
                stackTrace.Value = E.StackTrace;
                XmlAttribute warning = doc.CreateAttribute("warningLevel");
                warning.Value = warningLevel.ToString();

                new_error = doc.CreateNode(XmlNodeType.Element, "error", "");
                new_error.Attributes.Append(datetime);
                new_error.Attributes.Append(exceptionMessage);
                new_error.Attributes.Append(stackTrace);
                new_error.Attributes.Append(warning);

                errors.AppendChild(new_error);
                doc.Save(errorLogPath);
            }
            catch
            {
            }

            //send to the bug tracker
            try
            {
                SendException(E);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Posts the program, error and text fields and blocks the caller until the request ends;
        /// every failure is swallowed.
        /// </summary>
        public static void SendException(Exception error)
        {
            try
            {
                WebClient w = new WebClient();
                NameValueCollection values = new NameValueCollection(5);

                values.Add("program", fmShared.applicationName + " " + fmShared.applicationVersion);
                values.Add("error", error.GetType().Name);
                // Only "\n" is replaced, so "\r\n" becomes "\r<br />".
                values.Add("text", error.ToString().Replace("\n", "<br />"));

                Byte[] response = w.UploadValues(new Uri("http://www.vendor.example/bugtracking/bugs.php"), values);
            }
            catch { }
        }

        /// <summary>
        /// Posts the blueprint, device name and password over HTTPS; any failure is ignored.
        /// </summary>
        public static void SendBluePrint(string blueprint, string deviceName)
        {
            try
            {
                WebClient w = new WebClient();
                NameValueCollection values = new NameValueCollection(3);

                values.Add("blueprint", blueprint);
                values.Add("deviceName", deviceName);
                values.Add("pass", "YOUR_PASSWORD");

                byte[] response = w.UploadValues(new Uri("https://www.blueprints.example/blueprints.php"), values);
            }
            catch { }
        }

        public void EraseErrorLog()
        {
            // File.Delete does not throw when the file is missing, so this also works on first
            // use.
            File.Delete(errorLogPath);
            CreateErrorLog();
        }
    }
}
