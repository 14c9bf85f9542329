using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// Job 19: the proximity sender through wclnet.
    /// </summary>
    public class ProximitySenderTests
    {
        private static wclProximitySender NewSender(byte MaxConnections)
        {
            wclProximitySender Sender = new wclProximitySender();
            Sender.Radio = AirFolder.FirstRadio();
            Sender.MaxConnections = MaxConnections;
            Sender.SleepInterval = 200;
            Sender.ConnectTimeOut = 300;
            return Sender;
        }

        [Fact]
        public void SenderSendsTheFilesToEachAcceptedDeviceRoundAfterRound()
        {
            using (AirFolder Air = new AirFolder())
            {
                Air.Radio();
                string Anna = Air.Device("00:00:00:00:00:01", "Answer: accept", AirFolder.ObjectPush);
                string Bob = Air.Device("00:00:00:00:00:02", "Answer: decline", AirFolder.ObjectPush);
                string Carl = Air.Device("00:00:00:00:00:03", "Answer: accept", AirFolder.ObjectPush);
                string[] Files = { Air.Write("adverts/a.txt", "first"), Air.Write("adverts/b.txt", "second") };
                List<string> Log = new List<string>();
                ManualResetEvent Stopped = new ManualResetEvent(false);
                Stopwatch Sleep = new Stopwatch();
                int Next = 0;
                wclProximitySender Sender = NewSender(1);
                Sender.Started += (s, e) => Log.Add("Started");
                Sender.DiscoveryStarted += (s, e) => { Log.Add("DiscoveryStarted"); if (Log.Contains("SleepDone")) Sender.Stop(); };
                Sender.DiscoveryComplete += (s, e) => Log.Add("DiscoveryComplete " + e.Devices.Count);
                Sender.AcceptDevice += (s, e) => { Log.Add("AcceptDevice " + e.Device.Address); e.Accept = e.Device.Address != "00:00:00:00:00:03"; };
                Sender.DevicesAccepted += (s, e) => Log.Add("DevicesAccepted " + e.Devices.Count);
                Sender.Connecting += (s, e) => Log.Add("Connecting " + e.Device.Address);
                Sender.Connected += (s, e) => Log.Add("Connected " + e.Device.Address + " " + e.Result.ToString("X"));
                Sender.FilesSendStart += (s, e) => Log.Add("FilesSendStart " + e.Device.Address);
                Sender.GetFile += (s, e) => { Log.Add("GetFile"); e.FileName = Files[Next++]; e.More = Next < Files.Length; Next %= Files.Length; };
                Sender.FileSendStart += (s, e) => Log.Add("FileSendStart " + Path.GetFileName(e.FileName));
                Sender.Progress += (s, e) => Log.Add("Progress " + e.Position + "/" + e.Size);
                Sender.FileSendComplete += (s, e) => Log.Add("FileSendComplete " + Path.GetFileName(e.FileName) + " " + e.Result.ToString("X"));
                Sender.FilesSendComplete += (s, e) => Log.Add("FilesSendComplete " + e.Device.Address);
                Sender.Disconnected += (s, e) => Log.Add("Disconnected " + e.Device.Address);
                Sender.SleepStarted += (s, e) => { Log.Add("SleepStarted"); Sleep.Start(); };
                Sender.SleepDone += (s, e) => Log.Add("SleepDone" + (Sleep.ElapsedMilliseconds >= 200 ? "" : " early"));
                Sender.Stopped += (s, e) => { Log.Add("Stopped " + Sender.Active); Stopped.Set(); };
                Sender.Start();
                Assert.True(Stopped.WaitOne(10000));

                string Accepting = "AcceptDevice 00:00:00:00:00:01, AcceptDevice 00:00:00:00:00:02, AcceptDevice 00:00:00:00:00:03, DevicesAccepted 2";
                Assert.Equal(string.Join(", ", "Started, DiscoveryStarted, DiscoveryComplete 3", Accepting,
                    "Connecting 00:00:00:00:00:01, Connected 00:00:00:00:00:01 0, FilesSendStart 00:00:00:00:00:01, GetFile, GetFile",
                    "FileSendStart a.txt, Progress 6/6, FileSendComplete a.txt 0, FileSendStart b.txt, Progress 7/7, FileSendComplete b.txt 0",
                    "FilesSendComplete 00:00:00:00:00:01, Disconnected 00:00:00:00:00:01",
                    "Connecting 00:00:00:00:00:02, Connected 00:00:00:00:00:02 0, FilesSendStart 00:00:00:00:00:02, GetFile, GetFile",
                    "FileSendStart a.txt, FileSendComplete a.txt 8000F035, FileSendStart b.txt, FileSendComplete b.txt 8000F035",
                    "FilesSendComplete 00:00:00:00:00:02, Disconnected 00:00:00:00:00:02",
                    "SleepStarted, SleepDone, DiscoveryStarted, DiscoveryComplete 3", Accepting, "Stopped False"), string.Join(", ", Log));
                Assert.Equal("first\nsecond\n", File.ReadAllText(Path.Combine(Anna, "inbox", "a.txt")) + File.ReadAllText(Path.Combine(Anna, "inbox", "b.txt")));
                Assert.False(Directory.Exists(Path.Combine(Bob, "inbox")) || Directory.Exists(Path.Combine(Carl, "inbox")));
            }
        }

        [Fact]
        public void SenderKeepsAtMostMaxConnectionsOpen()
        {
            using (AirFolder Air = new AirFolder())
            {
                Air.Radio();
                for (int i = 1; i <= 3; i++)
                    Air.Device("00:00:00:00:00:0" + i, "Answer: ignore", AirFolder.ObjectPush);
                string File = Air.Write("advert.txt", "advert");
                List<string> Results = new List<string>();
                int Open = 0, MostOpen = 0;
                ManualResetEvent Stopped = new ManualResetEvent(false);
                wclProximitySender Sender = NewSender(2);
                Sender.GetFile += (s, e) => e.FileName = File;
                Sender.Connected += (s, e) => MostOpen = Math.Max(MostOpen, ++Open);
                Sender.Disconnected += (s, e) => Open--;
                Sender.FileSendComplete += (s, e) => Results.Add(e.Result.ToString("X"));
                Sender.SleepStarted += (s, e) => Sender.Stop();
                Sender.Stopped += (s, e) => Stopped.Set();
                Sender.Start();
                Assert.True(Stopped.WaitOne(10000));
                Assert.Equal(2, MostOpen);
                Assert.Equal(new[] { "8000F02F", "8000F02F", "8000F02F" }, Results);
            }
        }
    }
}
