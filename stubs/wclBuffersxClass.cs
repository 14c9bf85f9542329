// Stand-in for the native WCLX server (see StandIn.cs): the buffer sizes of a connection.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("58D1F3A6-9B40-4E72-A1C5-2F6B8D03E914"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclBuffersxClass : IwclBuffersx, wclBuffersx
    {
        public int ReadBuffer { get; set; } = 8192;
        public int WriteBuffer { get; set; } = 8192;
    }
}
