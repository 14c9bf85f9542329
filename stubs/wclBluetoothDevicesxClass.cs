// Stand-in for the native WCLX server (see StandIn.cs): a list of remote Bluetooth devices.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("6B0F2D84-1C3E-4F7A-9E25-D4A8B6C30E17"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothDevicesxClass : StandInList<wclBluetoothDevicex>, IwclBluetoothDevicesx, wclBluetoothDevicesx
    {
        public void Assign_(wclBluetoothDevicesx Devices)
        {
            AssignFrom((wclBluetoothDevicesxClass)Devices);
        }
    }
}
