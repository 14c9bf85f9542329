using System;
using System.Runtime.InteropServices;
using System.Threading;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// wclnet's Bluetooth jobs on an air with one radio and two phones.
    /// </summary>
    public class BluetoothTests : IDisposable
    {
        const string PhoneA = "00:1E:3A:00:00:01";
        const string PhoneB = "00:1E:3A:00:00:02";
        readonly AirFolder Air = new AirFolder();
        readonly wclBluetoothDiscovery Discovery = new wclBluetoothDiscovery();

        public BluetoothTests()
        {
            Air.Radio();
            Air.Device(PhoneA, "Name: Phone A", "ClassOfDevice: 5A020C", "PIN: 1234",
                AirFolder.ObjectPush,
                "Service: 00001106-0000-1000-8000-00805f9b34fb;10;OBEX File Transfer;Files");
            Air.Device(PhoneB, "Name: Phone B", "ClassOfDevice: 200404", "PIN: 0000");
        }

        public void Dispose()
        {
            Air.Dispose();
        }

        wclBluetoothRadio Radio()
        {
            return Discovery.EnumRadios()[0];
        }

        static wclBluetoothDevice Device(string Address)
        {
            wclBluetoothDevice Device = new wclBluetoothDevice();
            Device.Address = Address;
            return Device;
        }

        static uint Code(Action Call)
        {
            return (uint)Assert.Throws<COMException>(Call).ErrorCode;
        }

        [Fact]
        public void LoadTellsVersionLicenceAPIsAndTransports()
        {
            wclAPI API = new wclAPI();
            int Loaded = 0, Unloaded = 0;
            ManualResetEvent Changed = new ManualResetEvent(false);
            API.Loaded += (s, e) => Loaded++;
            API.Unloaded += (s, e) => Unloaded++;
            API.Changed += (s, e) => Changed.Set();
            Assert.False(API.BluetoothAPIs.Contains(wclBluetoothAPI.baMicrosoft));
            API.Load();
            Assert.True(API.Active);
            Assert.Equal(1, Loaded);
            Assert.Equal(wclLicense.licLite, API.License);
            Assert.True(API.BluetoothAPIs.Contains(wclBluetoothAPI.baMicrosoft));
            Assert.False(API.BluetoothAPIs.Contains(wclBluetoothAPI.baWidComm));
            Assert.True(API.Transports.Contains(wclTransport.trBluetooth));
            Assert.False(API.Transports.Contains(wclTransport.trIrDA));
            Air.Write("irda/00000001.txt", "Name: Laptop");
            Assert.True(API.Transports.Contains(wclTransport.trIrDA));
            Air.Radio("baWidComm", "00:10:60:AA:BB:CD", "Second dongle");
            Assert.True(Changed.WaitOne(5000));
            Assert.True(API.BluetoothAPIs.Contains(wclBluetoothAPI.baWidComm));
            API.Unload();
            Assert.False(API.Active);
            Assert.Equal(1, Unloaded);
        }

        [Fact]
        public void RadioSettingsAreWrittenBack()
        {
            wclBluetoothRadios Radios = Discovery.EnumRadios();
            Assert.Equal(1, Radios.Count);
            wclBluetoothRadio Radio = Radios[0];
            Assert.Equal("00:10:60:AA:BB:CC", Radio.Address);
            Assert.Equal(wclBluetoothAPI.baMicrosoft, Radio.API);
            Assert.Equal("Campaign PC", Radio.Name);
            wclBluetoothRadio Again = Discovery.EnumRadios()[0];
            Radio.Name = "Shop window";
            Again.Discoverable = false;
            Assert.Equal("Shop window", Again.Name);
            Assert.False(Radio.Discoverable);
            Assert.True(Discovery.EnumRadios()[0].Connectable);
            Assert.Equal("Shop window", Discovery.EnumRadios()[0].Name);
        }

        [Fact]
        public void DiscoveryReportsTheDevicesInRange()
        {
            ManualResetEvent Done = new ManualResetEvent(false);
            BluetoothDiscoveryStartedEventArgs Started = null;
            BluetoothDiscoveryCompleteEventArgs Complete = null;
            Discovery.DiscoveryStarted += (s, e) => Started = e;
            Discovery.DiscoveryComplete += (s, e) => { Complete = e; Done.Set(); };
            Discovery.Discovery(Radio());
            Assert.True(Discovery.Discovering);
            Assert.Equal("00:10:60:AA:BB:CC", Started.Radio.Address);
            Assert.Equal((uint)Expected.OperationInProgress, Code(() => Discovery.Discovery(Radio())));
            Discovery.Terminate();
            Assert.True(Done.WaitOne(5000));
            Assert.Equal(2, Complete.Devices.Count);
            Assert.Equal(PhoneA, Complete.Devices[0].Address);
            Assert.Equal(PhoneB, Complete.Devices[1].Address);
            Assert.False(Discovery.Discovering);
            // Once disposed, the discovery hears no more of the server.
            Done.Reset();
            Discovery.Discovery(Radio());
            Discovery.Dispose();
            Assert.False(Done.WaitOne(1000));
        }

        [Fact]
        public void DeviceTellsNameClassRangeAndPairing()
        {
            wclBluetoothDevice Phone = Device(PhoneA);
            Assert.Equal("Phone A", Phone.Name(Radio()));
            Assert.Equal(0x5A020Cu, Phone.ClassOfDevice(Radio()));
            Assert.True(Phone.InRange(Radio()));
            Assert.False(Phone.Paired(Radio()));
        }

        [Fact]
        public void ServicesAreListedAllOrByUUID()
        {
            wclBluetoothServices All = Device(PhoneA).EnumServices(Radio(), Guid.Empty);
            Assert.Equal(2, All.Count);
            Assert.Equal("OBEX Object Push", All[0].Name);
            Assert.Equal(9, All[0].Channel);
            wclBluetoothServices Files = Device(PhoneA).EnumServices(Radio(), wclUUIDs.OBEXFileTransferServiceClass_UUID);
            Assert.Equal(1, Files.Count);
            Assert.Equal(wclUUIDs.OBEXFileTransferServiceClass_UUID, Files[0].UUID);
            Assert.Equal("Files", Files[0].Comment);
            Assert.Equal(0, Device(PhoneB).EnumServices(Radio(), wclUUIDs.OBEXFileTransferServiceClass_UUID).Count);
        }

        [Fact]
        public void PairAndUnpairWithThePIN()
        {
            wclBluetoothDevice Phone = Device(PhoneA);
            Phone.Pair(Radio(), "1234");
            Assert.True(Device(PhoneA).Paired(Radio()));
            Assert.False(Device(PhoneB).Paired(Radio()));
            Phone.Unpair(Radio());
            Assert.False(Phone.Paired(Radio()));
        }

        [Fact]
        public void AuthenticatorAnswersThePINRequest()
        {
            wclAuthenticator Authenticator = new wclAuthenticator();
            int Opened = 0;
            string Asked = null;
            uint Result = 1;
            Authenticator.Opened += (s, e) => Opened++;
            Authenticator.PINRequest += (s, e) => { Asked = e.Device.Address; e.PIN = "1234"; };
            Authenticator.Complete += (s, e) => Result = e.Result;
            Authenticator.Radio = Radio();
            Authenticator.Open();
            Assert.True(Authenticator.Active);
            Assert.Equal(1, Opened);
            Device(PhoneA).Pair(Radio(), "");
            Assert.Equal(PhoneA, Asked);
            Assert.Equal(0u, Result);
            Assert.True(Device(PhoneA).Paired(Radio()));
            Authenticator.Close();
            Assert.False(Authenticator.Active);
        }

        [Fact]
        public void BluetoothAPIConvertsToAndFromText()
        {
            foreach (wclBluetoothAPI API in Enum.GetValues(typeof(wclBluetoothAPI)))
                Assert.Equal(API, Discovery.StringToBluetoothAPI(Discovery.BluetoothAPIToString(API)));
            Assert.Equal("Microsoft", Discovery.BluetoothAPIToString(wclBluetoothAPI.baMicrosoft));
            Assert.Equal((uint)Expected.InvalidBluetoothAPI, Code(() => Discovery.StringToBluetoothAPI("Bluez")));
        }

        [Fact]
        public void PairingFailsWithItsCode()
        {
            wclBluetoothDevice Phone = Device(PhoneA);
            Assert.Equal((uint)Expected.AuthenticationFailed, Code(() => Phone.Pair(Radio(), "9999")));
            Assert.False(Phone.Paired(Radio()));
            Assert.Equal((uint)Expected.AuthenticationFailed, Code(() => Phone.Pair(Radio(), "")));
            Assert.Equal((uint)Expected.UnableUnpair, Code(() => Phone.Unpair(Radio())));
            Phone.Pair(Radio(), "1234");
            Assert.Equal((uint)Expected.AlreadyPaired, Code(() => Phone.Pair(Radio(), "1234")));

            wclAuthenticator Authenticator = new wclAuthenticator();
            uint Result = 0;
            Authenticator.PINRequest += (s, e) => e.PIN = "1111";
            Authenticator.Complete += (s, e) => Result = e.Result;
            Authenticator.Radio = Radio();
            Authenticator.Open();
            Assert.Equal((uint)Expected.AuthenticationFailed, Code(() => Device(PhoneB).Pair(Radio(), "")));
            Assert.Equal((uint)Expected.AuthenticationFailed, Result);
            Assert.Equal((uint)Expected.AuthenticatorActive, Code(() => { wclAuthenticator Second = new wclAuthenticator(); Second.Radio = Radio(); Second.Open(); }));
            Authenticator.Close();
        }

        [Fact]
        public void UnknownAddressIsOutOfRange()
        {
            wclBluetoothDevice Gone = Device("00:1E:3A:00:00:99");
            Assert.False(Gone.InRange(Radio()));
            Assert.False(Gone.Paired(Radio()));
            Assert.Equal((uint)Expected.NameReadError, Code(() => Gone.Name(Radio())));
            Assert.Equal((uint)Expected.UnablePair, Code(() => Gone.Pair(Radio(), "1234")));
            Assert.Equal((uint)Expected.EnumServices, Code(() => Gone.EnumServices(Radio(), Guid.Empty)));
        }

        /// <summary>
        /// The result codes of the program's table (fmDeviceManager.bluetoothResult).
        /// </summary>
        enum Expected : uint
        {
            OperationInProgress = 0x8000F007,
            InvalidBluetoothAPI = 0x8000F008,
            NameReadError = 0x8000F016,
            EnumServices = 0x8000F018,
            AlreadyPaired = 0x8000F019,
            AuthenticationFailed = 0x8000F01A,
            UnablePair = 0x8000F01B,
            UnableUnpair = 0x8000F01E,
            AuthenticatorActive = 0x8000F03C,
        }
    }
}
