/*
 * Wraps the COM wclOPPClientxClass object as a .NET Component. Commands and properties are
 * forwarded to it, and its COM events become .NET events. The constructor advises this instance as
 * the event sink through a connection point, and the COM side calls the explicit interface
 * methods, which build argument objects and raise the public events. Put sends a caller's stream
 * as one byte array. Dispose removes the sink, so it must be the last call.
 */
using System;
using System.ComponentModel;
using WCLX;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
    public class wclOPPClient : Component, WCLX.IwclOPPClientxEvents
    {
        
        private wclOPPClientxClass FClient;
        /// <summary>
        /// Kept so Dispose can call Unadvise on it; null once disposed.
        /// </summary>
        private IConnectionPoint FConnectionPoint = null;
        /// <summary>
        /// Token returned by Advise; -1 marks no live subscription.
        /// </summary>
        private int FCookie = -1;

        /// <summary>
        /// Result is cast to uint unchecked, so -1 would read as 4294967295. Operation is cast to
        /// wclOBEXOperation.
        /// </summary>
        void WCLX.IwclOPPClientxEvents.Complete(int Result, WCLX.wclOBEXOperationx Operation)
        {
            if (Complete != null)
            {
                wclOBEXCompleteEventArgs e = new wclOBEXCompleteEventArgs();
                e.Operation = (wclOBEXOperation)Operation;
                e.Result = ((uint)(Result));
                Complete(this, e);
            }
        }
        void WCLX.IwclOPPClientxEvents.Connect(int Result)
        {
            if (Connect != null)
            {
                wclConnectEventArgs e = new wclConnectEventArgs();
                e.Result = ((uint)(Result));
                Connect(this, e);
            }
        }
        void WCLX.IwclOPPClientxEvents.Disconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }
        /// <summary>
        /// Position and Size are cast to uint the same way as Result.
        /// </summary>
        void WCLX.IwclOPPClientxEvents.Progress(int Position, int Size)
        {
            if (Progress != null)
            {
                wclOBEXProgressEventArgs e = new wclOBEXProgressEventArgs();
                e.Position = ((uint)(Position));
                e.Size = ((uint)(Size));
                Progress(this, e);
            }
        }
        void WCLX.IwclOPPClientxEvents.Started(WCLX.wclOBEXOperationx Operation)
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
            // null, every member below throws NullReferenceException after Dispose.
            FConnectionPoint = null;
            FCookie = -1;
            FClient = null;
            base.Dispose(disposing);
        }
        public wclOPPClient()
            : base()
        {
            FClient = new wclOPPClientxClass();
            // This cast throws InvalidCastException if the COM object does not expose connection
            // points.
            IConnectionPointContainer tCPC = (IConnectionPointContainer)FClient;
            Guid tGUID = typeof(WCLX.IwclOPPClientxEvents).GUID;
            tCPC.FindConnectionPoint(ref tGUID, out FConnectionPoint);
            // From here on the COM object holds a reference to this instance and may call the
            // event methods, until Dispose calls Unadvise.
            FConnectionPoint.Advise(this, out FCookie);
        }
        public void Terminate()
        {
            FClient.Terminate();
        }
        public void Close()
        {
            FClient.Close();
        }
        public void Open()
        {
            FClient.Open();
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
        /// Each read builds a new wrapper, so two reads give different instances. The same applies
        /// to the other parameter, buffer and timeout properties.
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
        /// <summary>
        /// The whole stream is copied into one byte array before the COM call, so memory use equals
        /// the stream length. It is read from its current Position to its end.
        /// </summary>
        public void Put(String ObjectName, System.IO.Stream Stream)
        {
            // A null stream throws NullReferenceException before anything is sent.
            if (Stream == null)
                throw new NullReferenceException("Stream");
            System.IO.MemoryStream Copy = new System.IO.MemoryStream();
            Stream.CopyTo(Copy);
            // An empty or fully read stream yields a zero-length array. The array is passed by ref
            // as the COM method's signature requires.
            Array Data = Copy.ToArray();
            FClient.Put(ObjectName, ref Data);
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
        public event OnComplete Complete;
        public event OnConnect Connect;
        public event OnDisconnect Disconnect;
        public event OnProgress Progress;
        public event OnStarted Started;
    }
}
