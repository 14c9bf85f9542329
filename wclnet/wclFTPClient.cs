/*
 * Wraps the COM wclFTPClientxClass object as a .NET Component. Commands and properties are
 * forwarded to the COM object, and its COM events are turned into .NET events. The constructor
 * creates the COM object and advises this instance as the event sink through a connection point.
 * The COM side then calls the explicit interface methods, which build argument objects and raise
 * the public events. Received data and directory listings are converted to managed types before
 * handlers see them. Put copies a caller's stream into a byte array before handing it over, and
 * Dispose removes the sink, so it must come last.
 */
using System;
using System.ComponentModel;
using WCLX;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
    public class wclFTPClient : Component, WCLX.IwclFTPClientxEvents
    {
        
        private wclFTPClientxClass FClient;
        /// <summary>
        /// Kept so Dispose can call Unadvise on it; null once disposed.
        /// </summary>
        private IConnectionPoint FConnectionPoint = null;
        /// <summary>
        /// Token returned by Advise; -1 marks no live subscription.
        /// </summary>
        private int FCookie = -1;
        
        /// <summary>
        /// Raised when an operation finishes. Result is cast to uint unchecked, so -1 would read as
        /// 4294967295, and Operation is cast to wclOBEXOperation.
        /// </summary>
        void WCLX.IwclFTPClientxEvents.Complete(int Result, WCLX.wclOBEXOperationx Operation)
        {
            if (Complete != null)
            {
                wclOBEXCompleteEventArgs e = new wclOBEXCompleteEventArgs();
                e.Operation = (wclOBEXOperation)Operation;
                e.Result = ((uint)(Result));
                Complete(this, e);
            }
        }
        void WCLX.IwclFTPClientxEvents.Connect(int Result)
        {
            if (Connect != null)
            {
                wclConnectEventArgs e = new wclConnectEventArgs();
                e.Result = ((uint)(Result));
                Connect(this, e);
            }
        }
        /// <summary>
        /// Before handlers see the COM object collection, it is wrapped in a new
        /// wclFileSystemObjects.
        /// </summary>
        void WCLX.IwclFTPClientxEvents.DirComplete(int Result, WCLX.wclFileSystemObjectsx FileSystemObjects)
        {
            if (DirComplete != null)
            {
                wclOBEXDirCompleteEventArgs e = new wclOBEXDirCompleteEventArgs();
                e.FileSystemObjects = new wclFileSystemObjects(FileSystemObjects);
                e.Result = ((uint)(Result));
                DirComplete(this, e);
            }
        }
        void WCLX.IwclFTPClientxEvents.Disconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }
        /// <summary>
        /// A MemoryStream is built only when a handler is attached. The cast to byte[] throws
        /// InvalidCastException if the COM side passes any other array type.
        /// </summary>
        void WCLX.IwclFTPClientxEvents.GetComplete(int Result, Array AObject)
        {
            if (GetComplete != null)
            {
                wclOBEXGetCompleteEventArgs e = new wclOBEXGetCompleteEventArgs();
                e.Object = new System.IO.MemoryStream();
                e.Result = ((uint)(Result));
                // After Write, Position is at the end of the stream, so a 10-byte object leaves
                // Position at 10. A handler must rewind, for example with Position = 0, before
                // reading.
                e.Object.Write((byte[])(AObject), 0, AObject.Length);
                // The stream lives only for the handler call. It is closed and the field nulled
                // even if a handler throws, so handlers must copy the data rather than keep the
                // stream.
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
        void WCLX.IwclFTPClientxEvents.Progress(int Position, int Size)
        {
            if (Progress != null)
            {
                wclOBEXProgressEventArgs e = new wclOBEXProgressEventArgs();
                e.Position = ((uint)(Position));
                e.Size = ((uint)(Size));
                Progress(this, e);
            }
        }
        void WCLX.IwclFTPClientxEvents.Started(WCLX.wclOBEXOperationx Operation)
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
            // null, every command and property below throws NullReferenceException afterwards.
            FConnectionPoint = null;
            FCookie = -1;
            FClient = null;
            base.Dispose(disposing);
        }
        public wclFTPClient()
            : base()
        {
            FClient = new wclFTPClientxClass();
            // This cast throws InvalidCastException if the COM object does not expose connection
            // points.
            IConnectionPointContainer tCPC = (IConnectionPointContainer)FClient;
            Guid tGUID = typeof(WCLX.IwclFTPClientxEvents).GUID;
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
        public void Delete(String ObjectName)
        {
            FClient.Delete(ObjectName);
        }
        public void Dir()
        {
            FClient.Dir();
        }
        public void Get(String ObjectName)
        {
            FClient.Get(ObjectName);
        }
        public void MakeDir(String ObjectName)
        {
            FClient.MakeDir(ObjectName);
        }
        /// <summary>
        /// The whole stream is buffered in memory first, from the current Position to its end.
        /// </summary>
        public void Put(String ObjectName, System.IO.Stream Stream)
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
            FClient.Put(ObjectName, ref Data);
        }
        public void SetPath(String ObjectName)
        {
            FClient.SetPath(ObjectName);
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
        /// A new wrapper is built on every read. The same applies to the other parameter, buffer
        /// and timeout properties.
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
        public Boolean AutoDetect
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
        /// <summary>
        /// Passed straight to and from the COM object as a Guid.
        /// </summary>
        public Guid Target
        {
            get
            {
                return FClient.Target;
            }
            set
            {
                FClient.Target = value;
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
        public event OnDirComplete DirComplete;
    }
}
