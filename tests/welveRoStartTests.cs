using System;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Win32;
using welveRo;
using Xunit;

namespace tests
{
    public class WelveRoStartTests
    {
        [Fact]
        public void CampaignRunsFromTheStart()
        {
            string Home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fmProgram.AppName);
            string Settings = @"Software\EvriNia\" + fmProgram.AppName;
            bool FirstRun = !Directory.Exists(Home) && Registry.CurrentUser.OpenSubKey(Settings) == null;
            using (AirFolder Air = new AirFolder())
            {
                string Campaigns = Path.Combine(Air.Path, "campaigns");
                string Advert = Air.Write("Welcome.txt", "10% off today");
                Air.Radio();
                string Accepts = Air.Device("00:1E:3A:10:20:01", "Name: Anna", "ClassOfDevice: 5A020C", "Answer: accept", AirFolder.ObjectPush);
                string Declines = Air.Device("00:12:47:10:20:02", "Name: Ben", "ClassOfDevice: 5A020C", "Answer: decline", AirFolder.ObjectPush);
                string Ignores = Air.Device("00:1A:75:10:20:03", "Name: Carl", "ClassOfDevice: 5A0204", "Answer: ignore", AirFolder.ObjectPush);
                string Headset = Air.Device("00:0A:D9:10:20:04", "Name: Headset", "ClassOfDevice: 200404", AirFolder.ObjectPush);
                string Started = Environment.CurrentDirectory;
                try
                {
                    Assert.Equal(1, fmProgram.Main(new[] { Campaigns, "Spring" }));
                    Assert.Equal(0, fmProgram.Main(new[] { Campaigns, "Spring", Advert }));
                    // A second run, with the folder and advert as a user types them in the air's folder.
                    Environment.CurrentDirectory = Air.Path;
                    Assert.Equal(0, fmProgram.Main(new[] { "campaigns", "Spring", "Welcome.txt", "--rounds", "2" }));
                }
                finally
                {
                    Environment.CurrentDirectory = Started;
                    if (FirstRun && Directory.Exists(Home))
                        Directory.Delete(Home, true);
                    if (FirstRun)
                        Registry.CurrentUser.DeleteSubKeyTree(Settings, false);
                }

                Assert.Equal("10% off today", File.ReadAllText(Path.Combine(Accepts, "inbox", "Welcome.txt")).Trim());
                Assert.DoesNotContain(new[] { Declines, Ignores, Headset }, d => Directory.Exists(Path.Combine(d, "inbox")));
                string Spring = Path.Combine(Campaigns, "Spring");
                Assert.Equal(",Campaign Name:,Spring,,,Totals: ,1,2,2,,", File.ReadLines(Path.Combine(Spring, "Report", "Spring.csv")).First());
                Assert.True(File.Exists(Path.Combine(Spring, "Report", "Spring.html")));
                XmlDocument Stats = new XmlDocument();
                Stats.Load(Path.Combine(Spring, "Spring.baf"));
                Assert.Equal("1 2 2 4", string.Join(" ", new[] { "accepted", "nodecision", "declined", "totaldevices" }.Select(n => Stats.GetElementsByTagName(n)[0].InnerText)));
                Assert.Equal(new[] { "0 Declined", "1 Missed", "2 Sent", "3 Declined", "4 Missed", "5 Sent", "6 Declined", "7 Missed" },
                    File.ReadLines(Path.Combine(Spring, "Activity.baf")).Select(l => l.Split('\t')[0] + " " + l.Split('\t')[3]).ToArray());
            }
        }
    }
}
