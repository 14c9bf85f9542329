using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using wclnet;
using Xunit;

namespace tests
{
    /// <summary>
    /// The IrDA, serial, USB and ActiveSync jobs, each reading its part of the air.
    /// </summary>
    public class MonitorTests : IDisposable
    {
        readonly AirFolder Air = new AirFolder();

        public void Dispose()
        {
            Air.Dispose();
        }

        [Fact]
        public void IrDADiscoveryFindsTheDevicesInRange()
        {
            Air.Write("irda/1A2B3C4D.txt", "Name: Palm", "CharSet: 1", "Hints: 8204");
            Air.Write("irda/0F0E0D0C.txt", "Name: Printer");
            wclIrDADiscovery Discovery = new wclIrDADiscovery();
            ManualResetEvent Done = new ManualResetEvent(false);
            bool Started = false;
            wclIrDADevices Devices = null;
            Discovery.DiscoveryStarted += (s, e) => Started = true;
            Discovery.DiscoveryComplete += (s, e) => { Devices = e.Devices; Done.Set(); };
            Discovery.Discovery();
            Assert.True(Started);
            Assert.True(Done.WaitOne(5000));
            Assert.Equal(2, Devices.Count);
            Assert.Equal("0F0E0D0C", Devices[0].Address);
            Assert.Equal("Printer", Devices[0].Name);
            Assert.Equal("Palm", Devices[1].Name);
            Assert.Equal(1, Devices[1].CharSet);
            Assert.Equal(0x8204, Devices[1].Hints);
            Done.Reset();
            Discovery.Discovery();
            Discovery.Dispose();
            Assert.False(Done.WaitOne(1000));
        }

        [Fact]
        public void SerialPortsAreListed()
        {
            Air.Write("serial.txt", "1 no 0 Communications Port (COM1)", "4 yes 0 Standard Modem");
            wclSerialPorts Ports = new wclSerialPortMonitor().EnumSerialPorts();
            Assert.Equal(2, Ports.Count);
            Assert.Equal("COM1", Ports[0].Name);
            Assert.Equal("Communications Port (COM1)", Ports[0].FriendlyName);
            Assert.False(Ports[0].Modem);
            Assert.Equal(4u, Ports[1].Number);
            Assert.True(Ports[1].Modem);
        }

        [Fact]
        public void USBMonitorSeesPlugAndUnplugWhileOpen()
        {
            Air.Write("usb/mouse.txt", "Device: USB\\VID_046D&PID_C077", "Driver: mouhid", "FriendlyName: USB Mouse");
            string Stick = Air.Write("stick.txt", "Device: USB\\VID_0781&PID_5567", "Driver: usbstor", "FriendlyName: Cruzer");
            wclUSBMonitor Monitor = new wclUSBMonitor();
            AutoResetEvent Seen = new AutoResetEvent(false);
            string Last = null;
            Monitor.Plugged += (s, e) => { Last = "Plugged " + e.Device + " " + e.Driver + " " + e.FriendlyName; Seen.Set(); };
            Monitor.Unplugged += (s, e) => { Last = "Unplugged " + e.FriendlyName; Seen.Set(); };
            Monitor.Open();
            Assert.True(Monitor.Active);
            File.Move(Stick, Path.Combine(Air.Path, "usb", "stick.txt"));
            Assert.True(Seen.WaitOne(5000));
            Assert.Equal("Plugged USB\\VID_0781&PID_5567 usbstor Cruzer", Last);
            File.Delete(Path.Combine(Air.Path, "usb", "mouse.txt"));
            Assert.True(Seen.WaitOne(5000));
            Assert.Equal("Unplugged USB Mouse", Last);
            Monitor.Close();
            Assert.False(Monitor.Active);
            File.Delete(Path.Combine(Air.Path, "usb", "stick.txt"));
            Assert.False(Seen.WaitOne(300));
            Monitor.Open();
            Monitor.Dispose();
            Air.Write("usb/stick.txt", "FriendlyName: Cruzer");
            Assert.False(Seen.WaitOne(300));
        }

        [Fact]
        public void ActiveSyncDeviceTellsItsStatus()
        {
            wclASDeviceInfo Info = new wclASDeviceInfo();
            Assert.Equal(0x8000F029u, (uint)Assert.Throws<COMException>(() => Info.BatteryPercent).ErrorCode);
            Air.Write("activesync.txt", "ACLineStatus: acsOnLine", "BatteryFlag: bfCharging", "BatteryPercent: 80",
                "BackupBatteryFlag: bfHigh", "BackupBatteryPercent: 100", "OSVersion: 5.2", "ObjectStoreSize: 33554432",
                "ObjectStoreFreeSize: 1048576", "ProcessorArchitecture: paARM");
            Assert.Equal(wclACLineStatus.acsOnLine, Info.ACLineStatus);
            Assert.Equal(wclBatteryFlag.bfCharging, Info.BatteryFlag);
            Assert.Equal(80, Info.BatteryPercent);
            Assert.Equal(wclBatteryFlag.bfHigh, Info.BackupBatteryFlag);
            Assert.Equal(100, Info.BackupBatteryPercent);
            Assert.Equal(5u, Info.MajorOSVersion);
            Assert.Equal(2u, Info.MinorOSVersion);
            Assert.Equal(33554432u, Info.ObjectStoreSize);
            Assert.Equal(1048576u, Info.ObjectStoreFreeSize);
            Assert.Equal(wclProcessorArchitecture.paARM, Info.ProcessorArchitecture);
        }
    }
}
