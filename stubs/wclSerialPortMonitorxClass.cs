// Stand-in for the native WCLX server (see StandIn.cs): lists the serial ports of the air.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    [TypeLibType(2), Guid("68EC7282-B4DE-47A3-B7D5-BC93F2C32703"), ComSourceInterfaces("WCLX.IwclSerialPortMonitorxEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class wclSerialPortMonitorxClass : StandInEventSource, IwclSerialPortMonitorx, wclSerialPortMonitorx, IwclSerialPortMonitorxEvents_Event
    {
        /// <summary>
        /// The serial ports of serial.txt, a line each: number, modem (yes or no), the TCP port on
        /// 127.0.0.1 that stands for what is attached to it, then the friendly name.
        /// </summary>
        internal static List<string[]> Ports()
        {
            return Air.Lines(Air.Path("serial.txt")).Select(l => l.Split(new[] { ' ', '\t' }, 4, StringSplitOptions.RemoveEmptyEntries)).ToList();
        }

        /// <summary>
        /// The return value is marshaled as a COM interface pointer and wrapped as wclSerialPortsx;
        /// the caller receives the native collection object.
        /// </summary>
        [DispId(0xc9)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual wclSerialPortsx EnumSerialPorts()
        {
            wclSerialPortsxClass SerialPorts = new wclSerialPortsxClass();
            foreach (string[] Port in Ports())
                SerialPorts.Add(new wclSerialPortxClass
                {
                    Number = int.Parse(Port[0]),
                    Name = "COM" + Port[0],
                    DeviceString = @"\\.\COM" + Port[0],
                    Modem = Port[1] == "yes",
                    FriendlyName = Port.Length > 3 ? Port[3] : ""
                });
            return SerialPorts;
        }
    }
}
