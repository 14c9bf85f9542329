// Stand-in for the native WCLX server (see StandIn.cs): the status of the ActiveSync device of the air.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("94E0B5C2-3A7F-4D18-B6C9-1F2E8A7D05B3"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclASDeviceInfoxClass
    {
        public wclACLineStatusx ACLineStatus { get { throw new NotSupportedException(); } }
        public wclBatteryFlagx BatteryFlag { get { throw new NotSupportedException(); } }
        public wclBatteryFlagx BackupBatteryFlag { get { throw new NotSupportedException(); } }
        public byte BatteryPercent { get { throw new NotSupportedException(); } }
        public byte BackupBatteryPercent { get { throw new NotSupportedException(); } }
        public int MajorOSVersion { get { throw new NotSupportedException(); } }
        public int MinorOSVersion { get { throw new NotSupportedException(); } }
        public int ObjectStoreSize { get { throw new NotSupportedException(); } }
        public int ObjectStoreFreeSize { get { throw new NotSupportedException(); } }
        public wclProcessorArchitecturex ProcessorArchitecture { get { throw new NotSupportedException(); } }
    }
}
