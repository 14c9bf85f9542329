/*
 * Wraps a COM serial port description and a COM list of such descriptions. Each wrapper holds one
 * COM reference, which the public constructor creates fresh and the internal constructor shares
 * with an existing object.
 */
using System;

namespace wclnet
{
    public class wclSerialPort
    {
        internal WCLX.wclSerialPortx FPort;

        ~wclSerialPort() {
            FPort = null;
        }

        internal wclSerialPort(WCLX.wclSerialPortx Port)
        {
            FPort = Port;
        }

        public wclSerialPort()
        {
            FPort = new WCLX.wclSerialPortxClass();
        }

        public void Assign(wclSerialPort Port)
        {
            // Copies from the other wrapper's COM object; a null Port throws
            // NullReferenceException.
            FPort.Assign_(Port.FPort);
        }

        public String DeviceString {get { return FPort.DeviceString; } }
        public String Name { get { return FPort.Name; } }
        public UInt32 Number {
            // Number is an int on the COM side; both directions cast unchecked, so the bits are
            // kept.
            get { return (UInt32)FPort.Number; }
            set { FPort.Number = (int)value; }
        }
        public String FriendlyName {
            get { return FPort.FriendlyName; }
            set { FPort.FriendlyName = value; }
        }
        public Boolean Modem {
            get { return FPort.Modem; }
            set { FPort.Modem = value; }
        }
    };

    public class wclSerialPorts
    {
        internal WCLX.wclSerialPortsx FPorts;

        ~wclSerialPorts()
        {
            FPorts = null;
        }

        internal wclSerialPorts(WCLX.wclSerialPortsx Ports)
        {
            FPorts = Ports;
        }

        public wclSerialPorts()
        {
            FPorts = new WCLX.wclSerialPortsxClass();
        }

        public int Add(wclSerialPort Port)
        {
            return FPorts.Add(Port.FPort);
        }

        public void Assign(wclSerialPorts Ports)
        {
            FPorts.Assign_(Ports.FPorts);
        }

        public void Clear()
        {
            FPorts.Clear();
        }

        public void Delete(int Index)
        {
            FPorts.Delete(Index);
        }

        public int Count { get { return FPorts.Count; } }
        /// <summary>
        /// Each access builds a new wrapper around the item get_Items returns.
        /// </summary>
        public wclSerialPort this[int Index] { get { return new wclSerialPort(FPorts.get_Items(Index)); } }
    }
}
