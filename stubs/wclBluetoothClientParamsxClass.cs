// Stand-in for the native WCLX server (see StandIn.cs): where a Bluetooth client connects.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7F3B9D02-5E64-4C1A-8B7D-0A6E2F4C9B15"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBluetoothClientParamsxClass : IwclBluetoothClientParamsx, wclBluetoothClientParamsx
    {
        public string Address { get; set; } = "";
        public bool Authentication { get; set; }
        public byte Channel { get; set; }
        public bool Encryption { get; set; }
        public wclBluetoothRadiox Radio { get; set; }
        public Guid Service { get; set; }
        public string ServiceName { get; set; } = "";
    }
}
