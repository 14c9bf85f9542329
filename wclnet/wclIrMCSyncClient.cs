/*
 * Wraps the COM wclIrMCSyncClientxClass object as a .NET Component. Commands and properties are
 * forwarded to it, and its COM events become .NET events. The constructor advises this instance as
 * the event sink through a connection point. The COM side then calls the explicit interface
 * methods, which build argument objects and raise the public events. Get and Put take a
 * wclIrMCSyncObject that is cast to the COM type. Received data reaches GetComplete handlers as a
 * short-lived MemoryStream, and Dispose removes the sink, so it must be the last call.
 */
using System;
using System.ComponentModel;
using WCLX;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
    public class wclIrMCSyncClient : Component, WCLX.IwclIrMCSyncClientxEvents
    {
        private wclIrMCSyncClientxClass FClient;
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
        void WCLX.IwclIrMCSyncClientxEvents.Complete(int Result, WCLX.wclOBEXOperationx Operation)
        {
            if (Complete != null)
            {
                wclOBEXCompleteEventArgs e = new wclOBEXCompleteEventArgs();
                e.Operation = (wclOBEXOperation)Operation;
                e.Result = ((uint)(Result));
                Complete(this, e);
            }
        }
        void WCLX.IwclIrMCSyncClientxEvents.Connect(int Result)
        {
            if (Connect != null)
            {
                wclConnectEventArgs e = new wclConnectEventArgs();
                e.Result = ((uint)(Result));
                Connect(this, e);
            }
        }
        void WCLX.IwclIrMCSyncClientxEvents.Disconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }
        /// <summary>
        /// A MemoryStream is built only when a handler is attached. The cast to byte[] throws
        /// InvalidCastException if the COM side passes another array type.
        /// </summary>
        void WCLX.IwclIrMCSyncClientxEvents.GetComplete(int Result, Array AObject)
        {
            if (GetComplete != null)
            {
                wclOBEXGetCompleteEventArgs e = new wclOBEXGetCompleteEventArgs();
                e.Object = new System.IO.MemoryStream();
                e.Result = ((uint)(Result));
                // After Write, Position sits at the end of the stream, so a 10-byte object leaves
                // it at 10. Handlers must rewind before reading.
                e.Object.Write((byte[])(AObject), 0, AObject.Length);
                // The stream exists only during the handler call. It is closed and nulled even if
                // a handler throws, so handlers must copy what they need.
                try
                {
                    GetComplete(this, e);
                }
                finally
                {
                    e.Object.Close();
                    e.Object = null;
                }
            }
        }
        /// <summary>
        /// Position and Size are cast to uint the same way as Result.
        /// </summary>
        void WCLX.IwclIrMCSyncClientxEvents.Progress(int Position, int Size)
        {
            if (Progress != null)
            {
                wclOBEXProgressEventArgs e = new wclOBEXProgressEventArgs();
                e.Position = ((uint)(Position));
                e.Size = ((uint)(Size));
                Progress(this, e);
            }
        }
        void WCLX.IwclIrMCSyncClientxEvents.Started(WCLX.wclOBEXOperationx Operation)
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
            // Nulling the connection point makes a repeated Dispose skip Unadvise. With FClient
            // null, every member below throws NullReferenceException after Dispose.
            FConnectionPoint = null;
            FCookie = -1;
            FClient = null;
            base.Dispose(disposing);
        }
        public wclIrMCSyncClient()
            : base()
        {
            FClient = new wclIrMCSyncClientxClass();
            // This cast throws InvalidCastException if the COM object does not expose connection
            // points.
            IConnectionPointContainer tCPC = (IConnectionPointContainer)FClient;
            Guid tGUID = typeof(WCLX.IwclIrMCSyncClientxEvents).GUID;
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
        public void Get(wclIrMCSyncObject AObject)
        {
            // The managed value is cast directly to the COM type, with no check made here.
            FClient.Get((wclIrMCSyncObjectx)AObject);
        }
        /// <summary>
        /// Put reads the whole stream into one array first, from its current Position to its end.
        /// </summary>
        public void Put(wclIrMCSyncObject AObject, System.IO.Stream Stream)
        {
            // A null stream throws NullReferenceException before anything is sent.
            if (Stream == null)
                throw new NullReferenceException("Stream");
            System.IO.MemoryStream Copy = new System.IO.MemoryStream();
            Stream.CopyTo(Copy);
            // ToArray returns exactly the copied bytes, so an empty or fully read stream sends a
            // zero-length array. The array is passed by ref as the COM method's signature
            // requires.
            Array Data = Copy.ToArray();
            FClient.Put((wclIrMCSyncObjectx)AObject, ref Data);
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
        public event OnGetComplete GetComplete;
    }
}
