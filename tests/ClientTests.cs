using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// wclClient's raw data connection, to a listener of the test's own on the port the air names.
    /// </summary>
    public class ClientTests : IDisposable
    {
        const string Phone = "00:1E:3A:00:00:01";
        readonly AirFolder Air = new AirFolder();
        readonly TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
        readonly wclClient Client = new wclClient();
        readonly List<uint> Connects = new List<uint>();
        readonly ManualResetEvent Disconnected = new ManualResetEvent(false);
        int Port;

        public ClientTests()
        {
            Listener.Start();
            Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Air.Radio();
            Air.Device(Phone, "Name: Phone", "Service: 00001101-0000-1000-8000-00805f9b34fb;4;Serial Port;Data",
                "Channel: 4;" + Port);
            Air.Write("irda/1A2B3C4D.txt", "Name: Palm", "Service: IrDA:IrCOMM;" + Port);
            Air.Write("serial.txt", "3 no " + Port + " USB Serial Port (COM3)");
            Client.Connect += (s, e) => Connects.Add(e.Result);
            Client.Disconnect += (s, e) => Disconnected.Set();
        }

        public void Dispose()
        {
            Listener.Stop();
            Air.Dispose();
        }

        void ByBluetooth()
        {
            Client.ClientTransport = wclClientTransport.ctBluetooth;
            Client.BluetoothParams.Radio = AirFolder.FirstRadio();
            Client.BluetoothParams.Address = Phone;
            Client.BluetoothParams.Service = wclUUIDs.SerialPortServiceClass_UUID;
        }

        [Fact]
        public void DataGoesBothWaysUntilTheFarEndCloses()
        {
            ManualResetEvent Received = new ManualResetEvent(false);
            string Data = "";
            Client.Data += (s, e) => { Data += Encoding.ASCII.GetString(e.Data); if (Data == "pong") Received.Set(); };
            ByBluetooth();
            Client.Open();
            Assert.Equal(new uint[] { 0 }, Connects);
            Assert.True(Client.Active);
            using (TcpClient FarEnd = Listener.AcceptTcpClient())
            {
                Client.Write(Encoding.ASCII.GetBytes("ping"));
                byte[] Got = new byte[4];
                FarEnd.GetStream().ReadTimeout = 5000;
                Assert.Equal(4, FarEnd.GetStream().Read(Got, 0, 4));
                Assert.Equal("ping", Encoding.ASCII.GetString(Got));
                FarEnd.GetStream().Write(Encoding.ASCII.GetBytes("pong"), 0, 4);
                Assert.True(Received.WaitOne(5000));
            }
            Assert.True(Disconnected.WaitOne(5000));
            Assert.False(Client.Active);
        }

        [Fact]
        public void IrDAAndSerialReachTheirPorts()
        {
            Client.ClientTransport = wclClientTransport.ctIrDA;
            Client.IrDAParams.Address = "1A2B3C4D";
            Client.IrDAParams.Service = "IrDA:IrCOMM";
            Client.Open();
            using (Listener.AcceptTcpClient())
                Client.Close();
            Assert.True(Disconnected.WaitOne(0));
            Client.ClientTransport = wclClientTransport.ctSerial;
            Client.SerialParams.Port = 3;
            Client.Open();
            // A disposed client hears no more of the server: not even the far end closing.
            Disconnected.Reset();
            Client.Dispose();
            Listener.AcceptTcpClient().Close();
            Assert.False(Disconnected.WaitOne(500));
            Assert.Equal(new uint[] { 0, 0 }, Connects);
        }

        [Fact]
        public void ConnectTellsWhyItFailed()
        {
            ByBluetooth();
            Client.BluetoothParams.Service = wclUUIDs.OBEXFileTransferServiceClass_UUID;
            Client.Open();
            Assert.Equal(new[] { 0x8000F02Eu }, Connects);
            Assert.False(Client.Active);
            Assert.Equal(0x8000F029u, (uint)Assert.Throws<COMException>(() => Client.Write(new byte[1])).ErrorCode);
        }
    }
}
