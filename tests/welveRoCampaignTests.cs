using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using welveRo;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// welveRo's campaign jobs: a campaign "Spring" of five adverts, and two phones in the air.
    /// </summary>
    public class WelveRoCampaignTests : IDisposable
    {
        const string Nokia = "00:1E:3A:00:00:01";
        const string Samsung = "00:12:47:00:00:02";
        readonly AirFolder Air = new AirFolder();
        readonly string AppName = "welveRo test " + Guid.NewGuid().ToString("N");
        readonly string Root = Path.Combine(Path.GetTempPath(), "welveRo-" + Guid.NewGuid().ToString("N"));
        readonly fmIO IO;
        readonly fmCampaignManager Campaign = new fmCampaignManager();
        readonly fmCampaignDb Db = new fmCampaignDb();

        public WelveRoCampaignTests()
        {
            Air.Radio();
            Air.Device(Nokia, "Name: Nokia", "ClassOfDevice: 5A020C");
            Air.Device(Samsung, "Name: Samsung", "ClassOfDevice: 5A020C");
            new fmShared(AppName);
            IO = new fmIO(AppName, Root + "\\", "Spring");
            Directory.CreateDirectory(Path.Combine(Root, "ads"));
            foreach (string Name in new[] { "always.txt", "later.txt", "today.txt", "tomorrow.txt", "twice.txt" })
            {
                File.WriteAllText(Path.Combine(Root, "ads", Name), Name);
                IO.CopyFileToCampaignFolder(Path.Combine(Root, "ads", Name));
            }
            Campaign.Load(fmIO.ActiveCampaignXMLFilePath);
        }

        public void Dispose()
        {
            Air.Dispose();
            Directory.Delete(Root, true);
            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), AppName), true);
        }

        static wclBluetoothDevices Discover()
        {
            wclBluetoothDiscovery Discovery = new wclBluetoothDiscovery();
            wclBluetoothDevices Found = null;
            ManualResetEvent Done = new ManualResetEvent(false);
            Discovery.DiscoveryComplete += (s, e) => { Found = e.Devices; Done.Set(); };
            Discovery.Discovery(AirFolder.FirstRadio());
            Assert.True(Done.WaitOne(5000));
            return Found;
        }

        fmAdvertisement Ad(string Name)
        {
            return Enumerable.Range(0, Campaign.Count).Select(i => Campaign[i]).Single(a => a.Name == Name);
        }

        [Fact]
        public void QueueHoldsTheAdvertsThatTheirScheduleAllowsNow()
        {
            // The campaign's adverts are the files of its folder, less fmIO's Activity.baf.
            Assert.Equal("Spring", Campaign.Name);
            Assert.Equal(5, Campaign.Count);
            DateTime Now = DateTime.Now;
            foreach (string Name in new[] { "later", "today", "tomorrow", "twice" })
            {
                Ad(Name).Rule = ScheduleRules.Custom;
                Ad(Name).Start = Now.AddHours(-1);
                Ad(Name).End = Now.AddHours(1);
            }
            Ad("later").Start = Now.AddHours(1);
            Ad("later").End = Now.AddHours(2);
            Ad("later").Days.Add(Now.DayOfWeek);
            Ad("today").Days.Add(Now.DayOfWeek);
            Ad("tomorrow").Days.Add(Now.AddDays(1).DayOfWeek);
            Ad("twice").Days.Add(Now.DayOfWeek);
            Ad("twice").Days.Add(Now.DayOfWeek);

            fmQueue Queue = new fmQueue(Campaign);
            Queue.Start();
            Thread.Sleep(7000);
            Queue.Stop();
            Assert.Equal(new[] { "always", "today", "twice", "twice" }, Enumerable.Range(0, Queue.Count).Select(i => Queue[i].Name));

            File.WriteAllBytes(Path.Combine(Root, "ads", "big.bin"), new byte[46144]);
            Assert.Equal("2.00+ seconds", new fmAdvertisement(Path.Combine(Root, "ads", "big.bin")).TransferTime);
        }

        [Fact]
        public void DevicesInRangeAreListedOnceAndFollowRediscovery()
        {
            fmInRange InRange = new fmInRange(Db);
            fmBluetoothDevice[] Updated = null;
            InRange.Updated += (s, e) => Updated = e.Devices;
            InRange.Discovered(Discover(), wclBluetoothAPI.baMicrosoft);
            Assert.Equal(2, InRange.Count);
            Assert.Equal(2, Updated.Length);
            Assert.Same(Db[Nokia], InRange[Nokia]);
            Assert.Equal("Nokia Danmark A/S", InRange[Nokia].Manufacturer);
            Assert.Null(Db["00:00:00:00:00:09"]);

            // Found again by another stack: still listed once, under that stack.
            InRange.Discovered(Discover(), wclBluetoothAPI.baWidComm);
            Assert.Equal(2, InRange.Count);
            Assert.Equal(wclBluetoothAPI.baWidComm, InRange[Nokia].DiscoveryStack);

            // Gone from the air: out of range, its record kept; back again: the same record.
            fmBluetoothDevice Record = Db[Samsung];
            Directory.Delete(Path.Combine(Air.Path, "bluetooth", Samsung), true);
            InRange.Discovered(Discover(), wclBluetoothAPI.baWidComm);
            Assert.Equal(1, InRange.Count);
            Assert.Null(InRange[Samsung]);
            Air.Device(Samsung, "Name: Samsung");
            InRange.Discovered(Discover(), wclBluetoothAPI.baWidComm);
            Assert.Same(Record, InRange[Samsung]);
            Assert.Equal(2, Db.Count);
        }

        [Fact]
        public void DeviceRecordsTallyResultsAndCleanTheirNames()
        {
            Db.Add(Source.Organic, new wclBluetoothDevice { Address = Nokia });
            fmBluetoothDevice Phone = Db[Nokia];
            Phone.Sent(Source.Organic, Ad("always"));
            Phone.Declined(Source.Organic, wclResult.WCL_ERROR_OBEX_REJECTED);
            Phone.Missed(Source.Organic);
            Phone.Missed(Source.Organic);
            Assert.Equal(new[] { 1, 1, 2, 4 }, new[] { Db.Successes, Db.Declined, Db.Missed, Db.Alerted });
            Assert.True(Phone.HasReceived(new fmAdvertisement(Path.Combine(Root, "elsewhere", "always.txt"))));
            Assert.False(Phone.HasReceived(Ad("today")));
            Assert.True(Phone.HasDeclined);
            Phone.UndoDecline();
            Phone.Reset();
            Assert.False(Phone.HasDeclined);
            Assert.Equal(0, Phone.Attempts);
            Assert.Equal(1, Phone.AdCount);
            Assert.Equal(wclResult.WCL_ERROR_OBEX_REJECTED, Phone.DeclinedReason);

            Phone.Name = "Bob's Phone!";
            Assert.Equal("Bob s Phone ", Phone.Name);
            Phone.Name = "";
            Assert.Equal("Unnamed", Phone.Name);
            Phone.Name = null;
            Assert.Equal("Unnamed", Phone.Name);
        }

        [Fact]
        public void ReportsCarryTheCampaignItsDevicesAndTotals()
        {
            fmDeviceManager.RadioName = "Campaign PC";
            Db.Add(Source.Organic, new wclBluetoothDevice { Address = Samsung });
            Db.Add(Source.Organic, new wclBluetoothDevice { Address = Nokia });
            Db[Samsung].Name = "Ann's phone";
            Db[Samsung].Class = "Smartphone";
            Db[Samsung].Sent(Source.Organic, Ad("always"));
            Db[Nokia].Declined(Source.Organic, wclResult.WCL_ERROR_OBEX_REJECTED);
            fmReport Report = new fmReport(Campaign, Db);

            Report.Create(Path.Combine(Root, "report.csv"), false);
            string[] Csv = File.ReadAllLines(Path.Combine(Root, "report.csv"));
            Assert.Equal(",Campaign Name:,Spring,,,Totals: ,1,0,1,,", Csv[0]);
            Assert.Equal(",Site Name:,Campaign PC,,,,,,,", Csv[1]);
            Assert.StartsWith("1,Ann s phone,Smartphone," + Samsung + ",Samsung Electronics Co. Ltd,", Csv[5]);
            Assert.EndsWith(",1,0,0,,", Csv[5]);
            Assert.EndsWith(",0,0,1,,", Csv[6]);
            Assert.Equal(new[] { ",,,,,Accepted,1", ",,,,,Requested,2", ",,,,,Declined,1", ",,,,,No Decision,0", ",,,,,Unique Devices,2" }, Csv.Skip(10));

            Report.CreateWebBased(false, AppDomain.CurrentDomain.BaseDirectory);
            string[] Html = File.ReadAllLines(fmIO.ActiveCampaignDirectory + "Report\\Spring.html");
            Func<string, string> After = Label => Html[Array.IndexOf(Html, Label) + 1];
            Assert.Equal(AppName + " Report For Campaign PC", After("<title>"));
            Assert.Equal("Spring", After("<tr><th>Campaign</th><td>"));
            Assert.Equal("2", After("<tr><th>Requested</th><td>"));
            Assert.Equal("1", After("<tr><th>Accepted</th><td>"));
            Assert.Equal("2", After("<tr><th>Unique devices</th><td>"));
            Assert.DoesNotContain(Html, l => l.Contains("#%"));
            Assert.True(File.Exists(fmIO.ActiveCampaignDirectory + "Report\\_wp_generated\\report.css"));
        }

        [Fact]
        public void CampaignFilesAreMadeAndKept()
        {
            foreach (string Folder in new[] { "Logs", "Control Files", "Received Content", "Spring" })
                Assert.True(Directory.Exists(Path.Combine(Root, Folder)));
            Assert.True(Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), AppName, "Business Cards")));
            XmlDocument Xml = new XmlDocument();
            Xml.Load(fmIO.ActiveCampaignXMLFilePath);
            Assert.NotNull(Xml.SelectSingleNode("/*/CampaignData/devices"));

            // Activity lines are numbered on from the rows a later run finds.
            IO.AddActivity("first");
            IO.AddActivity("second");
            fmIO Later = new fmIO(AppName, Root + "\\", "Spring");
            Later.MigrateActivity("Spring");
            Later.AddActivity("third");
            Assert.Equal(new[] { "0\tfirst", "1\tsecond", "2\tthird" }, fmIO.GetActivity.Cast<string>());

            fmIO.CreateStatsFile("Spring", "1.0", 3, 2, 1, 6, DateTime.Now);
            Xml.Load(fmIO.StatsFilePath);
            Assert.Equal("3", Xml.SelectSingleNode("/*/statistics/accepted").InnerText);
            Assert.Equal("6", Xml.SelectSingleNode("/*/statistics/totaldevices").InnerText);

            // A newer advert replaces the campaign's copy, an older one does not.
            string Source = Path.Combine(Root, "ads", "always.txt");
            string Copy = fmIO.ActiveCampaignDirectory + "always.txt";
            File.WriteAllText(Source, "newer");
            File.SetLastWriteTime(Source, DateTime.Now.AddMinutes(1));
            IO.CopyFileToCampaignFolder(Source);
            File.WriteAllText(Source, "older");
            File.SetLastWriteTime(Source, DateTime.Now.AddMinutes(-10));
            IO.CopyFileToCampaignFolder(Source);
            Assert.Equal("newer", File.ReadAllText(Copy));
            IO.DeleteFileFromCampaignDirectory(Copy);
            Assert.False(File.Exists(Copy));

            fmIO.UpdateErrorLog(new InvalidOperationException("boom"), WarningLevel.High);
            Xml.Load(fmIO.errorLogPath);
            Assert.NotNull(Xml.SelectSingleNode("/ba/errors/error[@xMessage='boom' and @warningLevel='High']"));
            IO.EraseErrorLog();
            Xml.Load(fmIO.errorLogPath);
            Assert.Empty(Xml.SelectNodes("/ba/errors/error"));
        }
    }
}
