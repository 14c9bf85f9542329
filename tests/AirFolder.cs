using System;
using System.IO;
using wclnet;
using Xunit;

// The air is named by one environment variable for the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// A neighbourhood for the stand-in: a new folder that WCLX_AIR names while the test runs.
    /// </summary>
    public sealed class AirFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "air-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The Service line of device.txt that lets a device take pushed objects.
        /// </summary>
        public const string ObjectPush = "Service: 00001105-0000-1000-8000-00805f9b34fb;9;OBEX Object Push;Push";

        public AirFolder()
        {
            Directory.CreateDirectory(Path);
            Environment.SetEnvironmentVariable("WCLX_AIR", Path);
        }

        /// <summary>
        /// Writes a file of the air, its folders made as needed, and returns its full path.
        /// </summary>
        public string Write(string Relative, params string[] Lines)
        {
            string FileName = System.IO.Path.Combine(Path, Relative);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FileName));
            File.WriteAllLines(FileName, Lines);
            return FileName;
        }

        /// <summary>
        /// Adds a local radio to radios.txt.
        /// </summary>
        public void Radio(string API = "baMicrosoft", string Address = "00:10:60:AA:BB:CC", string Name = "Campaign PC")
        {
            File.AppendAllText(System.IO.Path.Combine(Path, "radios.txt"), API + " " + Address + " yes yes " + Name + "\n");
        }

        /// <summary>
        /// Puts a remote Bluetooth device in range with the lines of its device.txt; returns its folder.
        /// </summary>
        public string Device(string Address, params string[] Lines)
        {
            return System.IO.Path.GetDirectoryName(Write(System.IO.Path.Combine("bluetooth", Address, "device.txt"), Lines));
        }

        /// <summary>
        /// The first radio of the air, as wclnet enumerates it.
        /// </summary>
        public static wclBluetoothRadio FirstRadio()
        {
            return new wclBluetoothDiscovery().EnumRadios()[0];
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WCLX_AIR", null);
            Directory.Delete(Path, true);
        }
    }
}
