/*
 * Wraps the COM wclDevInfoClientxClass object as a .NET Component and turns its COM events into
 * .NET events. The constructor creates the COM object and registers this instance as its event
 * sink through a connection point. From then on the COM side calls the explicit interface methods
 * below, which build argument objects and raise the public events. Commands and properties are
 * forwarded straight to the COM object. Dispose removes the sink and clears the COM reference, so
 * it must be the last call.
 */
using System;
using System.ComponentModel;
using WCLX;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
    public class wclGetCapabilitiesCompleteEventArgs : EventArgs
    {
        public uint Result;
        public string IMEI = "";
        public string Manufacturer = "";
        public string Model = "";

        public wclGetCapabilitiesCompleteEventArgs()
        {
        }
    }

    public class wclDevInfoClient : Component, WCLX.IwclDevInfoClientxEvents
    {
        
        private wclDevInfoClientxClass FClient;
        /// <summary>
        /// Set by the constructor and used by Dispose to remove the event subscription; null once
        /// disposed.
        /// </summary>
        private IConnectionPoint FConnectionPoint = null;
        /// <summary>
        /// Subscription token returned by Advise; -1 means there is no live subscription.
        /// </summary>
        private int FCookie = -1;

        /// <summary>
        /// Called by the COM object, and nothing is built when no handler is attached. The int is
        /// cast to uint without a check, so in an unchecked build -1 arrives as 4294967295.
        /// </summary>
        void WCLX.IwclDevInfoClientxEvents.Connect(int Result)
        {
            if (Connect != null)
            {
                wclConnectEventArgs e = new wclConnectEventArgs();
                e.Result = ((uint)(Result));
                Connect(this, e);
            }
        }
        void WCLX.IwclDevInfoClientxEvents.Disconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the four reported values into one argument object and raises GetComplete.
        /// </summary>
        void WCLX.IwclDevInfoClientxEvents.GetComplete(int Result, string IMEI, string Manufacturer, string Model)
        {
            if (GetComplete != null)
            {
                wclGetCapabilitiesCompleteEventArgs e = new wclGetCapabilitiesCompleteEventArgs();
                e.Result = ((uint)(Result));
                e.IMEI = IMEI;
                e.Manufacturer = Manufacturer;
                e.Model = Model;
                GetComplete(this, e);
            }
        }
        /// <summary>
        /// Position and Size are cast to uint the same way as Result.
        /// </summary>
        void WCLX.IwclDevInfoClientxEvents.Progress(int Position, int Size)
        {
            if (Progress != null)
            {
                wclOBEXProgressEventArgs e = new wclOBEXProgressEventArgs();
                e.Position = ((uint)(Position));
                e.Size = ((uint)(Size));
                Progress(this, e);
            }
        }
        /// <summary>
        /// The COM operation value is cast directly onto the managed wclOBEXOperation type.
        /// </summary>
        void WCLX.IwclDevInfoClientxEvents.Started(WCLX.wclOBEXOperationx Operation)
        {
            if (Started != null)
            {
                wclOBEXStartedEventArg e = new wclOBEXStartedEventArg();
                e.Operation = (wclOBEXOperation)Operation;
                Started(this, e);
            }
        }
       /// <summary>
       /// Unadvises the sink, then drops the references; Component's finalizer runs it too.
       /// </summary>
       protected override void Dispose(bool disposing)
        {
            if (FConnectionPoint != null)
                FConnectionPoint.Unadvise(FCookie);
            // Nulling the connection point makes a second Dispose skip Unadvise. With FClient
            // null, every command and property below throws NullReferenceException after Dispose.
            FConnectionPoint = null;
            FCookie = -1;
            FClient = null;
            base.Dispose(disposing);
        }
        public wclDevInfoClient()
            : base()
        {
            FClient = new wclDevInfoClientxClass();
            // This cast throws InvalidCastException if the COM object does not expose connection
            // points.
            IConnectionPointContainer tCPC = (IConnectionPointContainer)FClient;
            Guid tGUID = typeof(WCLX.IwclDevInfoClientxEvents).GUID;
            // Finds the connection point for the event interface by its GUID. Advise then passes
            // this instance, which implements that interface, as the sink, and the COM object
            // keeps it until Unadvise.
            tCPC.FindConnectionPoint(ref tGUID, out FConnectionPoint);
            FConnectionPoint.Advise(this, out FCookie);
        }
        public void Open()
        {
            FClient.Open();
        }
        public void Get()
        {
            FClient.Get();
        }
        public void Terminate()
        {
            FClient.Terminate();
        }
        public void Close()
        {
            FClient.Close();
        }
        public Boolean Connected
        {
            get
            {
                return FClient.Connected;
            }
        }
        public Boolean OperationActive
        {
            get
            {
                return FClient.OperationActive;
            }
        }
        /// <summary>
        /// Each read wraps what FClient returns in a new wrapper object, so two reads give
        /// different instances. The same holds for the other parameter, buffer and timeout
        /// properties.
        /// </summary>
        public wclBluetoothClientParams BluetoothParams
        {
            get
            {
                return new wclBluetoothClientParams(FClient.BluetoothParams);
            }
        }
        public wclClientTransport ClientTransport
        {
            get
            {
                // Cast between the managed and COM transport types in both directions.
                return (wclClientTransport)FClient.ClientTransport;
            }
            set
            {
                FClient.ClientTransport = (wclClientTransportx)value;
            }
        }
        public wclIrDAClientParams IrDAParams
        {
            get
            {
                return new wclIrDAClientParams(FClient.IrDAParams);
            }
        }
        public wclSerialPortClientParams SerialParams
        {
            get
            {
                return new wclSerialPortClientParams(FClient.SerialParams);
            }
        }
        public wclOBEXParams Param
        {
            get
            {
                return new wclOBEXParams(FClient.Params);
            }
        }
        public Boolean Active
        {
            get
            {
                return FClient.Active;
            }
        }
        public byte SignalLevel
        {
            get
            {
                return FClient.SignalLevel;
            }
        }
        public wclBuffers Buffers
        {
            get
            {
                return new wclBuffers(FClient.Buffers);
            }
        }
        public wclTimeouts Timeouts
        {
            get
            {
                return new wclTimeouts(FClient.Timeouts);
            }
        }
        public bool AutoDetect
        {
            get
            {
                return FClient.Autodetect;
            }
            set
            {
                FClient.Autodetect = value;
            }
        }
        public int ConnectTimeOut
        {
            get
            {
                return FClient.ConnectTimeOut;
            }
            set
            {
                FClient.ConnectTimeOut = value;
            }
        }
        /// <summary>
        /// Raised only from the explicit interface methods above, on whatever thread the COM object
        /// calls them.
        /// </summary>
        public event OnConnect Connect;
        public event OnDisconnect Disconnect;
        public event OnProgress Progress;
        public event OnStarted Started;
        public event OnGetCapabilitiesComplete GetComplete;
    }
}
