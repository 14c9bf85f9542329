// Stand-in for the native WCLX server (see StandIn.cs): a list of IrDA devices.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("B8BF43DD-BE52-439D-8F4C-E9A4325C6670"), ClassInterface(ClassInterfaceType.None)]
    public class wclIrDADevicesxClass : StandInList<wclIrDADevicex>, IwclIrDADevicesx, wclIrDADevicesx
    {
        [DispId(0xca)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclIrDADevicesx Devices)
        {
            AssignFrom((wclIrDADevicesxClass)Devices);
        }
    }
}
