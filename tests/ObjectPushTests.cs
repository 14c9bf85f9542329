using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// Job 10 (OBEX object push) and job 12 (device information) through wclnet's clients.
    /// </summary>
    public class ObjectPushTests
    {
        /// <summary>
        /// Opens an object push client on the device, puts Data as advert.bin, closes; returns the
        /// events with what the client said at each.
        /// </summary>
        private static string Push(string Address, byte[] Data)
        {
            List<string> Events = new List<string>();
            wclOPPClient Client = new wclOPPClient();
            Client.BluetoothParams.Radio = AirFolder.FirstRadio();
            Client.BluetoothParams.Address = Address;
            Client.ConnectTimeOut = 200;
            Client.Connect += (s, e) => Events.Add("Connect " + e.Result.ToString("X") + " " + Client.Active + " " + Client.Connected);
            Client.Started += (s, e) => Events.Add("Started " + e.Operation + " " + Client.OperationActive);
            Client.Progress += (s, e) => Events.Add("Progress " + e.Position + "/" + e.Size);
            Client.Complete += (s, e) => Events.Add("Complete " + e.Result.ToString("X") + " " + Client.OperationActive);
            Client.Disconnect += (s, e) => Events.Add("Disconnect " + Client.Active + " " + Client.Connected);
            Client.Open();
            // Put sends the stream from its position on: past a header of 100 bytes here.
            Client.Put("advert.bin", new MemoryStream(new byte[100].Concat(Data).ToArray()) { Position = 100 });
            Client.Close();
            return string.Join(", ", Events);
        }

        [Fact]
        public void PutLandsInTheInboxOnAcceptAndReportsDeclineAndIgnore()
        {
            using (AirFolder Air = new AirFolder())
            {
                Air.Radio();
                string Anna = Air.Device("00:00:00:00:00:01", "Name: Anna", "Answer: accept", AirFolder.ObjectPush);
                string Bob = Air.Device("00:00:00:00:00:02", "Name: Bob", "Answer: decline", AirFolder.ObjectPush);
                Air.Device("00:00:00:00:00:03", "Name: Carl", "Answer: ignore", AirFolder.ObjectPush);
                byte[] Data = new byte[5000];
                new Random(1).NextBytes(Data);

                Assert.Equal("Connect 0 True True, Started ooPut True, Progress 4096/5000, Progress 5000/5000, Complete 0 False, Disconnect False False",
                    Push("00:00:00:00:00:01", Data));
                Assert.Equal(Data, File.ReadAllBytes(Path.Combine(Anna, "inbox", "advert.bin")));
                Assert.Equal("Connect 0 True True, Started ooPut True, Complete 8000F035 False, Disconnect False False", Push("00:00:00:00:00:02", Data));
                Assert.False(Directory.Exists(Path.Combine(Bob, "inbox")));
                Assert.Equal("Connect 0 True True, Started ooPut True, Complete 8000F02F False, Disconnect False False", Push("00:00:00:00:00:03", Data));
            }
        }

        [Fact]
        public void GetReadsTheDeviceInformation()
        {
            using (AirFolder Air = new AirFolder())
            {
                Air.Radio();
                Air.Device("00:00:00:00:00:05", "Name: Phone", "Service: " + wclUUIDs.IrMCSyncServiceClass_UUID + ";11;IrMC Sync;",
                    "IMEI: 351234567890123", "Manufacturer: Nokia", "Model: 6230i");
                wclGetCapabilitiesCompleteEventArgs Info = null;
                wclDevInfoClient Client = new wclDevInfoClient();
                Client.BluetoothParams.Radio = AirFolder.FirstRadio();
                Client.BluetoothParams.Address = "00:00:00:00:00:05";
                Client.GetComplete += (s, e) => Info = e;
                Client.Open();
                Client.Get();
                Client.Close();
                Assert.Equal(new object[] { 0u, "351234567890123", "Nokia", "6230i" }, new object[] { Info.Result, Info.IMEI, Info.Manufacturer, Info.Model });
                Assert.False(Client.Active);
            }
        }
    }
}
