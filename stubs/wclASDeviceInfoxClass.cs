// Stand-in for the native WCLX server (see StandIn.cs): the status of the ActiveSync device of the air.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("94E0B5C2-3A7F-4D18-B6C9-1F2E8A7D05B3"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclASDeviceInfoxClass
    {
        /// <summary>
        /// A value of activesync.txt, the "Key: value" status of the device connected by
        /// ActiveSync; fails with not connected when no device is (no such file).
        /// </summary>
        private static string Status(string Key, string Default)
        {
            string FileName = Air.Path("activesync.txt");
            if (FileName == null || !System.IO.File.Exists(FileName))
                Air.Fail(Air.WCL_ERROR_NOT_CONNECTED);
            return Air.Value(Air.Values(FileName), Key, Default);
        }

        /// <summary>
        /// An enum value, written in the file as the member's name (acsOnLine, bfHigh, paARM...).
        /// </summary>
        private static T Member<T>(string Key, T Default)
        {
            return (T)Enum.Parse(typeof(T), Status(Key, Default.ToString()), true);
        }

        public wclACLineStatusx ACLineStatus { get { return Member("ACLineStatus", wclACLineStatusx.acsUnknow); } }
        public wclBatteryFlagx BatteryFlag { get { return Member("BatteryFlag", wclBatteryFlagx.bfUnknown); } }
        public wclBatteryFlagx BackupBatteryFlag { get { return Member("BackupBatteryFlag", wclBatteryFlagx.bfUnknown); } }
        public byte BatteryPercent { get { return byte.Parse(Status("BatteryPercent", "0")); } }
        public byte BackupBatteryPercent { get { return byte.Parse(Status("BackupBatteryPercent", "0")); } }
        public int MajorOSVersion { get { return int.Parse(Status("OSVersion", "0.0").Split('.')[0]); } }
        public int MinorOSVersion { get { return int.Parse((Status("OSVersion", "0.0") + ".0").Split('.')[1]); } }
        public int ObjectStoreSize { get { return int.Parse(Status("ObjectStoreSize", "0")); } }
        public int ObjectStoreFreeSize { get { return int.Parse(Status("ObjectStoreFreeSize", "0")); } }
        public wclProcessorArchitecturex ProcessorArchitecture { get { return Member("ProcessorArchitecture", wclProcessorArchitecturex.paUnknown); } }
    }
}
