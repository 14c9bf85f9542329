namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType(2), Guid("68EC7282-B4DE-47A3-B7D5-BC93F2C32703"), ComSourceInterfaces("WCLX.IwclSerialPortMonitorxEvents\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class wclSerialPortMonitorxClass : IwclSerialPortMonitorx, wclSerialPortMonitorx, IwclSerialPortMonitorxEvents_Event
    {
        /// <summary>
        /// The return value is marshaled as a COM interface pointer and wrapped as wclSerialPortsx;
        /// the caller receives the native collection object.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern wclSerialPortsx EnumSerialPorts();
    }
}
