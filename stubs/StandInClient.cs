// Stand-in for the native WCLX server (see StandIn.cs): what the client coclasses share: the
// connection settings and the reach of a remote Bluetooth device.
namespace WCLX
{
    using System;
    using System.IO;

    /// <summary>
    /// The settings of a connection that every client coclass carries.
    /// </summary>
    public abstract class StandInClient : StandInEventSource
    {
        private readonly wclBluetoothClientParamsxClass FBluetoothParams = new wclBluetoothClientParamsxClass();
        private readonly wclIrDAClientParamsxClass FIrDAParams = new wclIrDAClientParamsxClass();
        private readonly wclSerialPortClientParamsxClass FSerialParams = new wclSerialPortClientParamsxClass();
        private readonly wclBuffersxClass FBuffers = new wclBuffersxClass();
        private readonly wclTimeoutsxClass FTimeouts = new wclTimeoutsxClass();

        public bool Active { get; protected set; }
        public bool Connected { get; protected set; }
        public wclClientTransportx ClientTransport { get; set; }
        public int ConnectTimeOut { get; set; } = 10000;
        public wclBluetoothClientParamsx BluetoothParams { get { return FBluetoothParams; } }
        public wclIrDAClientParamsx IrDAParams { get { return FIrDAParams; } }
        public wclSerialPortClientParamsx SerialParams { get { return FSerialParams; } }
        public wclBuffersx Buffers { get { return FBuffers; } }
        public wclTimeoutsx Timeouts { get { return FTimeouts; } }

        /// <summary>
        /// The folder of the remote Bluetooth device this client reached, or null.
        /// </summary>
        protected string Device;

        /// <summary>
        /// The signal level of the device reached, from the SignalLevel line of its device.txt;
        /// 0 when no device is reached.
        /// </summary>
        public byte SignalLevel
        {
            get
            {
                string Folder = Device;
                return Folder == null ? (byte)0 : byte.Parse(Air.Value(Air.Values(Path.Combine(Folder, "device.txt")), "SignalLevel", "0"));
            }
        }

        /// <summary>
        /// Reaches the remote Bluetooth device named by BluetoothParams and checks that it offers
        /// Service; sets Device and returns success, or returns the code of what stands in the way.
        /// </summary>
        protected int ReachDevice(Guid Service)
        {
            Device = null;
            if (ClientTransport != wclClientTransportx.ctBluetooth)
                return Air.WCL_ERROR_INVALID_TRANSPORT;
            if (BluetoothParams.Radio == null)
                return Air.WCL_ERROR_RADIO_REQUIRED;
            string Folder = Air.Device(BluetoothParams.Address);
            if (Folder == null)
                return Air.WCL_ERROR_UNABLE_CONNECT;
            wclBluetoothDevicexClass Remote = new wclBluetoothDevicexClass { Address = BluetoothParams.Address };
            if (Remote.EnumServices(BluetoothParams.Radio, Service.ToString()).Count == 0)
                return Air.WCL_ERROR_SERVICE_NOT_FOUND;
            Device = Folder;
            return Air.WCL_ERROR_SUCCESS;
        }
    }

    /// <summary>
    /// The settings an OBEX client coclass adds to those of a connection.
    /// </summary>
    public abstract class StandInOBEXClient : StandInClient
    {
        private readonly wclOBEXParamsxClass FParams = new wclOBEXParamsxClass();

        /// <summary>
        /// The IrMC Sync service class: IrMC objects, and the device information read over it.
        /// </summary>
        protected static readonly Guid IrMCSync = new Guid("00001104-0000-1000-8000-00805F9B34FB");

        public bool OperationActive { get; protected set; }
        public wclOBEXParamsx Params { get { return FParams; } }

        /// <summary>
        /// Set by a Terminate that stops the running operation after its current packet.
        /// </summary>
        protected bool FTerminated;

        /// <summary>
        /// Opens a session with the device named by BluetoothParams when it offers Service;
        /// returns the result that Connect carries.
        /// </summary>
        protected int OpenSession(Guid Service)
        {
            if (Active)
                Air.Fail(Air.WCL_ERROR_CONNECTION_ACTIVE);
            int Result = ReachDevice(Service);
            Active = Connected = Result == Air.WCL_ERROR_SUCCESS;
            return Result;
        }

        /// <summary>
        /// Ends the session; fails the call when none is open.
        /// </summary>
        protected void CloseSession()
        {
            if (!Active)
                Air.Fail(Air.WCL_ERROR_NOT_CONNECTED);
            Active = Connected = false;
            Device = null;
        }

        /// <summary>
        /// Fails the call when no session is open or an operation runs.
        /// </summary>
        protected void CheckIdle()
        {
            if (!Connected)
                Air.Fail(Air.WCL_ERROR_NOT_CONNECTED);
            if (OperationActive)
                Air.Fail(Air.WCL_ERROR_OPERATION_IN_PROGRESS);
        }

        /// <summary>
        /// Raise the events of an operation on the coclass's own event interface.
        /// </summary>
        protected abstract void RaiseStarted(wclOBEXOperationx Operation);
        protected abstract void RaiseProgress(int Position, int Size);
        protected abstract void RaiseComplete(int Result, wclOBEXOperationx Operation);

        /// <summary>
        /// Runs Work as an operation: Started, then Work, which raises Progress and returns the
        /// result, then Complete with it. The operation is over when Work returns or throws.
        /// </summary>
        protected void Run(wclOBEXOperationx Operation, Func<int> Work)
        {
            CheckIdle();
            OperationActive = true;
            FTerminated = false;
            int Result;
            try
            {
                RaiseStarted(Operation);
                Result = Work();
            }
            finally
            {
                OperationActive = false;
            }
            RaiseComplete(Result, Operation);
        }

        /// <summary>
        /// Moves Size bytes a packet (Params.PacketSize) at a time, reporting Progress after each;
        /// returns success, or cancelled when Terminate stopped it.
        /// </summary>
        protected int Transfer(int Size, Action<int, int> Progress)
        {
            int Packet = Math.Max(1, (int)(ushort)Params.PacketSize);
            int Position = 0;
            do
            {
                Position = Math.Min(Size, Position + Packet);
                Progress(Position, Size);
            }
            while (Position < Size && !FTerminated);
            return FTerminated ? Air.WCL_ERROR_OBEX_SESSION_CANCELLED : Air.WCL_ERROR_SUCCESS;
        }

        protected int Transfer(int Size)
        {
            return Transfer(Size, RaiseProgress);
        }

        /// <summary>
        /// Stops the running operation after its current packet; it completes as cancelled.
        /// </summary>
        protected void TerminateOperation()
        {
            if (!OperationActive)
                Air.Fail(Air.WCL_ERROR_NO_ACTIVE_OPERATION);
            FTerminated = true;
        }
    }
}
