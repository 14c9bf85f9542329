using System;
using System.Data.OleDb;
using System.Net.Sockets;
using System.IO;
using Microsoft.Win32;
using System.Threading;
using System.Diagnostics;

namespace welveRo
{
    /// <summary>
    /// Holds the application name, version and computer identifier as statics, plus helpers for
    /// detecting the environment and launching the updater.
    /// </summary>
    public class fmShared
    {
        public static string ComputerGUID = "";

        public static string applicationName = "";
        public static string applicationVersion = "1.0";

        private static string updaterModulePath;
        private string username = "";

        public fmShared(string AppName)
        {
            // Static, and read by fmIO paths and error reports, so this must be constructed before
            // fmIO.
            applicationName = AppName;
            fmRandomString randomString = new fmRandomString();
            // Built from Environment.UserName followed by randomString.Next(5, true); it stays fixed for
            // the lifetime of this instance.
            username = Environment.UserName + randomString.Next(5, true);
        }

        public string UserName
        {
            get
            {
                return username;
            }
        }

        /// <summary>
        /// Checks if there is an active Internet Connection
        /// </summary>
        public bool InternetConnected
        {
            get
            {
                try
                {
                    // Opens a TCP connection to port 80 on one host and blocks until it connects
                    // or fails; any failure, including name resolution, returns false.
                    TcpClient tcpclnt = new TcpClient("www.vendor.example", 80);
                    tcpclnt.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public bool OOAvailable
        {
            get
            {
                // True only when the ProgID key exists under HKEY_CLASSES_ROOT; the application
                // itself is not started.
                using (RegistryKey key = Registry.ClassesRoot)
                {
                    using (RegistryKey subkey = key.OpenSubKey("com.sun.star.ServiceManager"))
                    {
                        return (subkey != null);
                    }
                }
            }
        }
        public bool ExcelAvailable
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot)
                {
                    using (RegistryKey subkey = key.OpenSubKey("Excel.Application"))
                    {
                        return (subkey != null);
                    }
                }
            }
        }
        /// <summary>
        /// Looks for a "Bravidor" folder on optical drives. Returns null when none is found, and
        /// when several drives match, the last one wins.
        /// </summary>
        public string[] GetAdsFromDisk()
        {
            string[] results = null;

            try
            {
                string[] logicalDrives = Environment.GetLogicalDrives();

                for (int i = 0; i < logicalDrives.Length; i++)
                {
                    DriveInfo drive = new DriveInfo(logicalDrives[i]);

                    if (drive.DriveType == DriveType.CDRom)
                    {
                        if (Directory.Exists(logicalDrives[i] + "Bravidor\\"))
                        {
                            results = Directory.GetFiles(logicalDrives[i] + "Bravidor\\");
                        }
                    }
                }
            }
            catch (Exception E)
            {
                // After a failure, whatever was found before it is still returned.
                fmIO.UpdateErrorLog(E, WarningLevel.Low);
            }

            return results;
        }

        /// <summary>
        /// Exact, case-sensitive match on the device class name; any class not listed returns
        /// false.
        /// </summary>
        public static bool isUnreachable(string Class)
        {
            switch (Class)
            {
                case "Modem": return true;
                case "ISDN Modem": return true;
                case "Camcorder": return true;
                case "Car Audio": return true;
                case "Gaming Toy": return true;
                case "Hands Free": return true;
                case "Headphones": return true;
                case "Headset": return true;
                case "Headset Hands Free": return true;
                case "HIFI Audio": return true;
                case "Loudspeaker": return true;
                case "Microphone": return true;
                case "Portable Audio": return true;
                case "Set Top Box": return true;
                case "VCR": return true;
                case "Video Camera": return true;
                case "Video Display Conferencing": return true;
                case "Video Display Loudspeaker": return true;
                case "Video Monitor": return true;
                case "Audio Device": return true;
                case "Card Reader": return true;
                case "Gamepad": return true;
                case "Joystick": return true;
                case "Keyboard": return true;
                case "Pointer": return true;
                case "Remote Control": return true;
                case "Sensing": return true;
                case "Controller": return true;
                case "Doll/Action Figure": return true;
                case "Game": return true;
                case "Robot": return true;
                case "Vehicle (Toy)": return true;
                case "Glasses": return true;
                case "Helmet": return true;
                case "Jacket": return true;
                case "Pager": return true;
                case "Wrist Watch": return true;
                case "Unreadable": return true;

                default: return false;
            }
        }

        //===========================================
        //------------------------------------------ UPDATE CHECKING
        //===========================================
        public void CheckForUpdates()
        {
            // Started before updaterModulePath is set below; the 10-second sleep in StartSilent
            // gives that assignment time to happen. The thread is a foreground thread, so it can
            // hold the process open for up to 10 seconds.
            Thread t = new Thread(new ThreadStart(this.StartSilent));
            t.Start();

            //get the updater path
            ProcessModule procModule = Process.GetCurrentProcess().MainModule;
            if (procModule != null)
            {
                int iSlashPos = procModule.FileName.LastIndexOf('\\');
                if (iSlashPos > 0)
                    updaterModulePath = procModule.FileName.Substring(0, iSlashPos);
            }
            updaterModulePath += "\\updater.exe";
        }
        /// <summary>
        /// Depends on CheckForUpdates having set updaterModulePath; unlike StartSilent, exceptions
        /// reach the caller.
        /// </summary>
        public void CheckNow()
        {
            //use the configured updater
            Process p = Process.Start(updaterModulePath, "/checknow");
            // Close only releases the handle, and the updater keeps running.
            if (p != null) p.Close();
        }

        public void Configure()
        {
            //use the configured updater
            Process p = Process.Start(updaterModulePath, "/configure");
            if (p != null) p.Close();
        }

        public void StartSilent()
        {
            try
            {
                // Delays the silent check so the updater path is set and startup can finish first.
                Thread.Sleep(10000);

                //use the configured updater
                Process p = Process.Start(updaterModulePath, "/silent");
                if (p != null) p.Close();

            }
            catch{}
        }
    }
}
