// Stand-in for the native WCLX server (see StandIn.cs): a list of services of a remote device.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2E7C4B19-83D5-4A0F-B6E2-7C19D04F5A83"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothServicesxClass : StandInList<wclBluetoothServicex>, IwclBluetoothServicesx, wclBluetoothServicesx
    {
        public void Assign_(wclBluetoothServicesx Services)
        {
            AssignFrom((wclBluetoothServicesxClass)Services);
        }
    }
}
