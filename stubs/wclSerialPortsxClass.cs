// Stand-in for the native WCLX server (see StandIn.cs): a list of serial ports.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("A515BE0D-ECAE-4E16-854A-7250BE894F44"), TypeLibType(2)]
    public class wclSerialPortsxClass : StandInList<wclSerialPortx>, IwclSerialPortsx, wclSerialPortsx
    {
        [DispId(0xca)]
        public virtual void Assign_([In, MarshalAs(UnmanagedType.Interface)] wclSerialPortsx SerialPorts)
        {
            AssignFrom((wclSerialPortsxClass)SerialPorts);
        }
    }
}
