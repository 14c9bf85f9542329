// Stand-in for the native WCLX server (see StandIn.cs): the timeouts of a connection.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("B6E27A03-D48F-4C95-8E1A-093C5F7D2B64"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclTimeoutsxClass : IwclTimeoutsx, wclTimeoutsx
    {
        public int ReadTimeout { get; set; } = 5000;
        public int WriteTimeout { get; set; } = 5000;
    }
}
