// Stand-in for the native WCLX server (see StandIn.cs): the OBEX session settings of a client.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E04C8B71-2F95-4A6D-9C3B-7D18E5A2F630"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclOBEXParamsxClass : IwclOBEXParamsx, wclOBEXParamsx
    {
        public short PacketSize { get; set; } = 4096;
    }
}
