using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using welveRo;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// welveRo's jobs beside the campaign: settings, web posts, vCards, capability records,
    /// messages and codes, device manager texts, environment helpers.
    /// </summary>
    public class WelveRoToolsTests
    {
        readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        [Fact]
        public void RegistryKeepsSettingsGuidStartupEntryAndLicence()
        {
            string AppName = "welveRo test " + Guid.NewGuid().ToString("N");
            new fmShared(AppName);
            fmRegistry Settings = new fmRegistry(AppName);
            try
            {
                Assert.Equal("false", Settings.GetLicenseKey());
                string Made = fmShared.ComputerGUID;
                Assert.True(Guid.TryParse(Made, out Guid Parsed));
                new fmRegistry(AppName);
                Assert.Equal(Made, fmShared.ComputerGUID);

                Assert.True(fmRegistry.WriteToRegistry("Rounds", "3"));
                fmRegistry.WriteToRegistry("Sound", "True");
                Assert.Equal(3, Settings.GetValueAsInt("Rounds"));
                Assert.True(Settings.GetValueAsBool("Sound"));
                Assert.False(Settings.GetValueAsBool("Missing"));
                Assert.Equal("", Settings.GetValueAsString("Missing"));
                Settings.DeleteValue("Rounds");
                Assert.False(Settings.valueExists("Rounds"));

                Settings.UpdateStartupKey(true, "/opt/welveRo/welveRo.exe", AppName);
                Assert.True(Settings.GetStartupKey(AppName));
                Settings.ScrapAll();
                Assert.False(Settings.GetStartupKey(AppName));
                Assert.False(Settings.valueExists("GUID"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\EvriNia\" + AppName, false);
                using (RegistryKey Maker = Registry.CurrentUser.OpenSubKey(@"Software\EvriNia"))
                    if (Maker.SubKeyCount == 0)
                        Registry.CurrentUser.DeleteSubKey(@"Software\EvriNia");
            }
        }

        [Fact]
        public void ReportsAndBannerGoThroughTheWebProxy()
        {
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            // Mono's listener hands a proxied request for another host only to a wildcard prefix.
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://*:" + Port + "/");
            Listener.Start();
            BlockingCollection<string> Seen = new BlockingCollection<string>();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext Context = Listener.GetContext();
                        Seen.Add(Context.Request.HttpMethod + " " + Context.Request.Url.Host + Context.Request.Url.PathAndQuery + " " + new StreamReader(Context.Request.InputStream).ReadToEnd());
                        Context.Response.OutputStream.Write(Encoding.ASCII.GetBytes("GIF89a"), 0, 6);
                        Context.Response.Close();
                    }
                }
                catch (HttpListenerException)
                {
                }
            }) { IsBackground = true }.Start();
            IWebProxy Before = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port + "/");
            // The program's folder under My Documents, where the banner lands.
            string Folder = Path.Combine(Home, fmProgram.AppName);
            bool Made = !Directory.Exists(Folder);
            try
            {
                new fmShared("welveRo test");
                fmIO.SendException(new InvalidOperationException("boom"));
                Assert.StartsWith("POST www.vendor.example/bugtracking/bugs.php program=welveRo+test+1.0&error=InvalidOperationException&text=", Seen.Take());
                // The blueprint goes over TLS: a proxy is only asked for a tunnel to its host.
                TcpListener Tunnel = new TcpListener(IPAddress.Loopback, 0);
                Tunnel.Start();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)Tunnel.LocalEndpoint).Port + "/");
                Task<string> Asked = Task.Run(() => { using (TcpClient Client = Tunnel.AcceptTcpClient()) return new StreamReader(Client.GetStream()).ReadLine(); });
                fmIO.SendBluePrint("print", "Phone A");
                Assert.Equal("CONNECT www.blueprints.example:443 HTTP/1.1", Asked.Result);
                Tunnel.Stop();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port + "/");

                Directory.CreateDirectory(Folder);
                fmWebClient Web = new fmWebClient();
                AsyncCompletedEventArgs Completed = null;
                ManualResetEvent Done = new ManualResetEvent(false);
                Web.DownloadCompleted += (s, e) => { Completed = e; Done.Set(); };
                Web.DownloadAdvertisement();
                Assert.True(Done.WaitOne(10000));
                Assert.Null(Completed.Error);
                Assert.Matches("^GET [^ /]+/download/common/bbwAd.gif $", Seen.Take());
                Assert.Equal("GIF89a", File.ReadAllText(Path.Combine(Folder, "banner.gif")));
            }
            finally
            {
                WebRequest.DefaultWebProxy = Before;
                Listener.Stop();
                File.Delete(Path.Combine(Folder, "banner.gif"));
                if (Made && Directory.Exists(Folder))
                    Directory.Delete(Folder, true);
            }
        }

        [Fact]
        public void BusinessCardReadsBackAndAppointmentIsWritten()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "welveRo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            try
            {
                fmBusinessCard Card = new fmBusinessCard { CompanyName = "Acme:West", Phone = "+44 1234", ContactName = "Ann Lee", Email = "ann@acme.example", MessageBody = "Spring offer", Website = new Uri("http://acme.example/spring") };
                Card.Save(Path.Combine(Folder, "Acme.vcf"));
                Assert.Contains("N:Acme", File.ReadAllLines(Path.Combine(Folder, "Acme.vcf")));
                fmBusinessCard Read = new fmBusinessCard();
                Read.Parse(Path.Combine(Folder, "Acme.vcf"));
                Assert.Equal(new object[] { "Acme:West", "+44 1234", "Ann Lee", "ann@acme.example", "Spring offer", Card.Website },
                    new object[] { Read.CompanyName, Read.Phone, Read.ContactName, Read.Email, Read.MessageBody, Read.Website });
                // A line break in the note leaves the fields after it readable.
                Card.MessageBody = "Spring offer\r\nall week";
                Card.Save(Path.Combine(Folder, "Note.vcf"));
                fmBusinessCard Wrapped = new fmBusinessCard();
                Wrapped.Parse(Path.Combine(Folder, "Note.vcf"));
                Assert.Equal(Card.Website, Wrapped.Website);
                Read.Parse(Path.Combine(Folder, "missing.vcf"));
                Assert.Equal("Ann Lee", Read.ContactName);
                new fmBusinessCard { ContactName = "Bo" }.Save(Path.Combine(Folder, "Bo.vcf"));
                Assert.DoesNotContain(File.ReadAllLines(Path.Combine(Folder, "Bo.vcf")), l => l.StartsWith("URL"));

                fmAppointment Launch = new fmAppointment { Start = new DateTime(2024, 3, 5, 9, 30, 0), End = new DateTime(2024, 3, 5, 11, 0, 0) };
                Launch.Save(Path.Combine(Folder, "Launch.vcs"));
                Assert.Equal(new[] { "BEGIN:VCALENDAR", "VERSION:1.0", "BEGIN:VEVENT", "SUMMARY:Launch",
                    "DTSTART:20240305T093000", "DTEND:20240305T110000",
                    "END:VEVENT", "END:VCALENDAR" }, File.ReadAllLines(Path.Combine(Folder, "Launch.vcs")));
            }
            finally
            {
                Directory.Delete(Folder, true);
            }
        }

        [Fact]
        public void CapabilityRecordReadsItsColumnsAndRefusesBadRows()
        {
            string[] Row = new[] { "Nokia", "N95", "240x320", "9" }
                .Concat(Enumerable.Range(4, 28).Select(i => i % 2 == 0 ? "True" : "False")).Concat(new[] { "3.0" }).ToArray();
            fmContentMatching Phone = new fmContentMatching(Row);
            Assert.Equal("Nokia N95", Phone.ToString());
            Assert.Equal(new[] { 240, 320, 9 }, new[] { Phone.Height, Phone.Width, Phone.Popularity });
            Assert.Equal(new[] { true, false, true, false }, new[] { Phone.BMP, Phone.GIFAnimated, Phone.AAC, Phone.MP3 });
            Assert.Equal("3.0", Phone.FlashLite);

            Assert.Throws<IndexOutOfRangeException>(() => new fmContentMatching(Row.Take(32).ToArray()));
            Row[2] = "240 by 320";
            Assert.Throws<ArgumentOutOfRangeException>(() => new fmContentMatching(Row));
            Row[2] = "240x320";
            Row[4] = "yes";
            Assert.Throws<FormatException>(() => new fmContentMatching(Row));
        }

        [Fact]
        public void MessagesEncodeAndDecodeOnlyWithSevenFields()
        {
            Message Out = new Message { Sender = "PC1", Receiver = "Server", MessageCommand = Command.File, NetworkCode = fmCodes.NetworkCodes.FM_ADD_FILE_SENT, MACAddress = "00:1E:3A:00:00:01", FilePath = "offer.txt" };
            string Raw = Encoding.ASCII.GetString(Out.GetRawMessage());
            Assert.Equal("BB|PC1|Server|5|FM_ADD_FILE_SENT|00:1E:3A:00:00:01|offer.txt-", Raw);
            Message In = new Message(Raw.TrimEnd('-'));
            Assert.Equal(new object[] { "PC1", "Server", Command.File, fmCodes.NetworkCodes.FM_ADD_FILE_SENT, "00:1E:3A:00:00:01", "offer.txt" },
                new object[] { In.Sender, In.Receiver, In.MessageCommand, In.NetworkCode, In.MACAddress, In.FilePath });

            foreach (string Short in new[] { "BB|PC1|Server|5|FM_ALERTED|mac", "BB|PC1|Server|5|FM_ALERTED|mac|a|b" })
            {
                Message Ignored = new Message(Short);
                Assert.Null(Ignored.Sender);
                Assert.Equal(fmCodes.NetworkCodes.FM_UNKNOWN, Ignored.NetworkCode);
            }

            string Body = Path.GetTempFileName();
            File.WriteAllLines(Body, new[] { "line one", "line two" });
            Assert.EndsWith("|line oneline two-", Encoding.ASCII.GetString(Out.GetRawMessage(Body)));
            File.Delete(Body);
        }

        [Fact]
        public void CodeTablesReadBackBothWays()
        {
            foreach (fmCodes.NetworkCodes Code in Enum.GetValues(typeof(fmCodes.NetworkCodes)))
                Assert.Equal(Code, fmCodes.GetCode(Code.ToString()));
            Assert.Equal(fmCodes.NetworkCodes.FM_UNKNOWN, fmCodes.GetCode("fm_success"));
            foreach (fmServerCodes Code in Enum.GetValues(typeof(fmServerCodes)))
                Assert.Equal(Code, fmCodes.ServerResultCode(fmCodes.ParseServer(Code)));
            foreach (fmClientCodes Code in Enum.GetValues(typeof(fmClientCodes)))
                Assert.Equal(Code, fmCodes.ClientResultCode(fmCodes.ParseClient(Code)));
            Assert.Equal(fmServerCodes.FM_SUCCESS, fmCodes.ServerResultCode(10000000));
            Assert.Equal(fmClientCodes.FM_ACCEPT, fmCodes.ClientResultCode(10000000));

            fmDeviceManager Manager = new fmDeviceManager(BBVersion.Basic);
            foreach (wclResult Result in Enum.GetValues(typeof(wclResult)))
            {
                Assert.Equal(Result, fmDeviceManager.bluetoothResult(Result.ToString()));
                if (Result != wclResult.WCL_ERROR_UNKNOWN)
                    Assert.Equal(Result, Manager.bluetoothResult(Result == 0 ? 0u : 0x8000F000u + (uint)Result));
            }
            Assert.Equal(wclResult.WCL_ERROR_UNKNOWN, Manager.bluetoothResult(0x8000F040u));
        }

        [Fact]
        public void DeviceManagerNamesResultsClassesAPIsPINsAndMakers()
        {
            fmDeviceManager Manager = new fmDeviceManager(BBVersion.Basic);
            Assert.Equal("Unable Unpair", Manager.bluetoothResult(wclResult.WCL_ERROR_UNABLE_UNPAIR));
            Assert.Equal("Unknown", Manager.bluetoothResult(wclResult.WCL_ERROR_UNKNOWN));
            Assert.Equal(new[] { "Smartphone", "Headset", "LAN Access 17 Used", "LAN Access", "Imaging Device", "Unclassified", "Unknown Device", "Unreadable" },
                new uint[] { 0x5A020C, 0x200404, 0x020320, 0x0003E0, 0x000630, 0x001F00, 0x000000, 0x000900 }.Select(Manager.GetClass));

            foreach (wclBluetoothAPI API in Enum.GetValues(typeof(wclBluetoothAPI)))
            {
                Assert.Equal(API, Manager.stringToBluetoothAPI(Manager.bluetoothAPIToString(API)));
                Assert.Equal(API, Manager.stringToBluetoothAPI(API.ToString()));
                Assert.Equal(API, fmDeviceManager.StringToBluetoothAPI(API.ToString()));
            }
            Assert.Equal("WidComm", Manager.bluetoothAPIToString(wclBluetoothAPI.baWidComm));
            Assert.Throws<Exception>(() => Manager.stringToBluetoothAPI("microsoft"));

            Assert.Matches("^[0-9]{4}$", Manager.getNewPINCode);
            Assert.Equal("Nokia Danmark A/S", fmDeviceManager.SetManufacturer("00:1E:3A:00:00:01"));
            Assert.Equal("Apple, Inc.", fmDeviceManager.SetManufacturer("0016cb000001"));
            Assert.Equal("Unknown", fmDeviceManager.SetManufacturer("02:00:00:00:00:01"));
            Assert.Equal("Unknown", fmDeviceManager.SetManufacturer(""));

            Assert.Equal(-1, Manager.getRadioIndex(wclBluetoothAPI.baMicrosoft));
            using (AirFolder Air = new AirFolder())
            {
                Air.Radio("baWidComm", "00:10:60:AA:BB:CD", "Dongle");
                Air.Radio();
                Manager.BluetoothRadios = new wclBluetoothDiscovery().EnumRadios();
                Assert.Equal(1, Manager.getRadioIndex(wclBluetoothAPI.baMicrosoft));
                Assert.True(Manager.Contains(wclBluetoothAPI.baWidComm));
                Assert.False(Manager.Contains(wclBluetoothAPI.baToshiba));
            }
        }

        [Fact]
        public void EnvironmentHelpersTellWhatThisMachineHas()
        {
            fmShared Shared = new fmShared("welveRo test");
            Assert.Matches("^" + Environment.UserName + "[a-z]{5}$", Shared.UserName);
            // None of these is here: no office suite, no optical drive, no updater program, and the
            // code's internet host does not resolve.
            Assert.False(Shared.OOAvailable);
            Assert.False(Shared.ExcelAvailable);
            Assert.Null(Shared.GetAdsFromDisk());
            Assert.False(Shared.InternetConnected);
            Shared.CheckForUpdates();
            Assert.Throws<Win32Exception>(() => Shared.CheckNow());

            Assert.True(fmShared.isUnreachable("Headset"));
            Assert.False(fmShared.isUnreachable("Smartphone"));
            Assert.Matches("^[A-Z]{8}$", new fmRandomString().Next(8, false));
            Assert.Matches("^[a-z]{3}$", new fmRandomString().Next(3, true));
            Assert.Equal("", new fmRandomString().Next(0, false));
        }
    }
}
