// Stand-in for the native WCLX server (see StandIn.cs): lists the serial ports of the air.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("68EC7282-B4DE-47A3-B7D5-BC93F2C32703"), ComSourceInterfaces("WCLX.IwclSerialPortMonitorxEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class wclSerialPortMonitorxClass : StandInEventSource, IwclSerialPortMonitorx, wclSerialPortMonitorx, IwclSerialPortMonitorxEvents_Event
    {
        /// <summary>
        /// The return value is marshaled as a COM interface pointer and wrapped as wclSerialPortsx;
        /// the caller receives the native collection object.
        /// </summary>
        [DispId(0xc9)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual wclSerialPortsx EnumSerialPorts()
        {
            throw new NotSupportedException();
        }
    }
}
