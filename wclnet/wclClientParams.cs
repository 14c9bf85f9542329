/*
 * Wraps the COM parameter objects for serial-port, Bluetooth, IrDA and OBEX connections,
 * forwarding every property get and set to the held COM object with casts between .NET and COM
 * types. The internal constructors share an existing COM object, so edits affect whoever owns it.
 * The public constructors create a fresh one.
 */
using System;

namespace wclnet
{
    public class wclSerialPortClientParams
    {
        private WCLX.wclSerialPortClientParamsx FParams = null;

        ~wclSerialPortClientParams()
        {
            FParams = null;
        }

        internal wclSerialPortClientParams(WCLX.wclSerialPortClientParamsx Params)
        {
            FParams = Params;
        }

        public wclSerialPortClientParams()
        {
            FParams = new WCLX.wclSerialPortClientParamsxClass();
        }

        public wclBaudRate BaudRate
        {
            // Enum-to-enum casts convert by numeric value without validation, so an undefined
            // value passes straight through in either direction.
            get { return (wclBaudRate)FParams.BaudRate; }
            set { FParams.BaudRate = (WCLX.wclBaudRatex)(value); }
        }

        public uint BaudRateValue
        {
            // Stored as an int without a check, so a rate above 2147483647 becomes negative in the
            // COM object and is restored as a uint on read.
            get { return (uint)FParams.BaudRateValue; }
            set { FParams.BaudRateValue = (int)(value); }
        }

        public wclByteSize ByteSize
        {
            get { return (wclByteSize)FParams.ByteSize; }
            set { FParams.ByteSize = (WCLX.wclByteSizex)(value); }
        }

        public wclParity Parity
        {
            get { return (wclParity)FParams.Parity; }
            set { FParams.Parity = (WCLX.wclParityx)(value); }
        }

        public uint Port
        {
            get { return (uint)FParams.Port; }
            // Same unchecked uint/int round trip as BaudRateValue.
            set { FParams.Port = ((int)value); }
        }

        public wclStopBits StopBits
        {
            get { return (wclStopBits)FParams.StopBits; }
            set { FParams.StopBits = (WCLX.wclStopBitsx)(value); }
        }
    }

    public class wclBluetoothClientParams
    {
        private WCLX.wclBluetoothClientParamsx FParams = null;

        ~wclBluetoothClientParams()
        {
            FParams = null;
        }

        internal wclBluetoothClientParams(WCLX.wclBluetoothClientParamsx Params)
        {
            FParams = Params;
        }

        public wclBluetoothClientParams()
        {
            FParams = new WCLX.wclBluetoothClientParamsxClass();
        }

        public wclBluetoothRadio Radio
        {
            get 
            {
                // A new wclBluetoothRadio wraps the COM radio on every read, and null maps to null
                // in both directions. The setter hands over the wrapper's FRadio, not the wrapper
                // itself.
                WCLX.wclBluetoothRadiox rd = FParams.Radio;
                if (rd != null)
                    return new wclBluetoothRadio(rd);
                return null;
            }
            set 
            {
                if (value != null)
                    FParams.Radio = (value.FRadio);
                else
                    FParams.Radio = null;
            }
        }

        public Guid Service
        {
            // Guid is a value type, so callers get a copy and must assign the whole Guid back to
            // change it.
            get { return FParams.Service; }
            set { FParams.Service = value; }
        }

        public string ServiceName
        {
            get { return FParams.ServiceName; }
            set { FParams.ServiceName = value; }
        }

        public bool Authentication
        {
            get { return FParams.Authentication; }
            set { FParams.Authentication = (value); }
        }

        public byte Channel
        {
            // The byte type limits the channel to 0 through 255 on this side.
            get { return FParams.Channel; }
            set { FParams.Channel = (value); }
        }

        public bool Encryption
        {
            get { return FParams.Encryption; }
            set { FParams.Encryption = (value); }
        }

        public string Address
        {
            get { return FParams.Address; }
            set { FParams.Address = value; }
        }
    }

    public class wclIrDAClientParams
    {
        private WCLX.wclIrDAClientParamsx FParams = null;

        ~wclIrDAClientParams()
        {
            FParams = null;
        }

        internal wclIrDAClientParams(WCLX.wclIrDAClientParamsx Params)
        {
            FParams = Params;
        }

        public wclIrDAClientParams()
        {
            FParams = new WCLX.wclIrDAClientParamsxClass();
        }

        public string Service
        {
            get { return FParams.Service; }
            set { FParams.Service = value; }
        }

        public string Address
        {
            get { return FParams.Address; }
            set { FParams.Address = value; }
        }
    }

    public class wclOBEXParams
    {
        private WCLX.wclOBEXParamsx FParams = null;

        ~wclOBEXParams()
        {
            FParams = null;
        }

        internal wclOBEXParams(WCLX.wclOBEXParamsx Params)
        {
            FParams = Params;
        }

        public wclOBEXParams()
        {
            FParams = new WCLX.wclOBEXParamsxClass();
        }

        public UInt16 PacketSize
        {
            // The ushort is cast to short without a check, so 65535 is stored as -1 and read back
            // as 65535. Sizes above 32767 are negative inside the COM object.
            get { return (ushort)FParams.PacketSize; }
            set { FParams.PacketSize = (short)value; }
        }
    }
}
