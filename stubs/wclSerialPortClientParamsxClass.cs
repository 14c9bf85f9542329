// Stand-in for the native WCLX server (see StandIn.cs): the serial port and line settings of a client.
namespace WCLX
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("3D6A0C57-B29E-4F18-A4C3-8E51F7B20D96"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclSerialPortClientParamsxClass : IwclSerialPortClientParamsx, wclSerialPortClientParamsx
    {
        public wclBaudRatex BaudRate { get; set; } = wclBaudRatex.br9600;
        public int BaudRateValue { get; set; }
        public wclByteSizex ByteSize { get; set; } = wclByteSizex.bs8;
        public wclParityx Parity { get; set; }
        public int Port { get; set; }
        public wclStopBitsx StopBits { get; set; }
    }
}
