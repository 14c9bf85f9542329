// Stand-in for the native WCLX server (see StandIn.cs): the Bluetooth APIs the loaded library found.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("D3A95C6E-4B17-4F08-92E6-B70C1D5A8F23"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothAPIsxClass : IwclBluetoothAPIsx, wclBluetoothAPIsx
    {
        internal readonly HashSet<wclBluetoothAPIx> APIs = new HashSet<wclBluetoothAPIx>();

        public bool Contains(wclBluetoothAPIx API)
        {
            return APIs.Contains(API);
        }
    }
}
