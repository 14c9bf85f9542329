// Stand-in for the native WCLX server (see StandIn.cs): where an IrDA client connects.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("A92E5F4B-0C71-4D3E-B8A6-51F7C2D9E048"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclIrDAClientParamsxClass : IwclIrDAClientParamsx, wclIrDAClientParamsx
    {
        public string Address { get; set; } = "";
        public string Service { get; set; } = "";
    }
}
