// Stand-in for the native WCLX server (see StandIn.cs): one IrDA device of the air.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("2B6A288A-1D40-48D6-95C9-A027F34874A6"), ClassInterface(ClassInterfaceType.None)]
    public class wclIrDADevicexClass : IwclIrDADevicex, wclIrDADevicex
    {
        public string Address { get; set; } = "";
        public byte CharSet { get; set; }
        public short Hints { get; set; }
        public string Name { get; set; } = "";

        [DispId(0xcd)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicex Device)
        {
            Address = Device.Address;
            CharSet = Device.CharSet;
            Hints = Device.Hints;
            Name = Device.Name;
        }
    }
}
