/*
 * Wraps a COM client object so .NET code can open, write to and close a connection and receive its
 * notifications as ordinary events. The constructor creates the COM object and registers this
 * instance as its event sink through the connection point for IwclClientxEvents. The COM object
 * then calls the explicit interface methods, which repackage the arguments and raise Connect,
 * Disconnect or Data. Dispose removes that registration with the saved cookie. Methods and
 * properties forward straight to the COM object, and property reads that return objects build a
 * new wrapper on each read.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WCLX;

namespace wclnet
{
    public class wclConnectEventArgs : EventArgs
    {
        public UInt32 Result;
    }

    public class wclDataEventArgs : EventArgs
    {
        public Byte[] Data;
    }

	public class wclClient : Component, WCLX.IwclClientxEvents
	{
		WCLX.wclClientxClass FClient = null;
		IConnectionPoint FConnectionPoint;
		/// <summary>
		/// Holds the token returned by Advise; Dispose passes it to Unadvise, and -1 marks that no
		/// registration is held.
		/// </summary>
		int FCookie = -1;

        void IwclClientxEvents.Connect(int Result)
        {
            if (Connect != null)
            {
                wclConnectEventArgs e = new wclConnectEventArgs();
                // The cast is unchecked, so a negative code keeps its bits: -1 arrives as
                // 4294967295.
                e.Result = (UInt32)Result;
                Connect(this, e);
            }
        }

        void IwclClientxEvents.Disconnect()
        {
            if (Disconnect != null)
                Disconnect(this, EventArgs.Empty);
        }

        void IwclClientxEvents.Data(System.Array Data)
        {
            if (this.Data != null)
            {
                wclDataEventArgs e = new wclDataEventArgs();
                // The cast needs a byte array; an array of any other element type throws
                // InvalidCastException here.
                e.Data = (byte[])Data;
                this.Data(this, e);
            }
        }

		protected override void Dispose(bool disposing) {
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1;
			// After this, Open, Close, Write and every property throw NullReferenceException.
			FClient = null;
			base.Dispose(disposing);
		}

        public wclClient()
		{
			FClient = new wclClientxClass();
			IConnectionPointContainer container = (IConnectionPointContainer)FClient;
			Guid guid = typeof(IwclClientxEvents).GUID;
			container.FindConnectionPoint(ref guid, out FConnectionPoint);
			FConnectionPoint.Advise(this, out FCookie);
		}

        public void Close() {
			FClient.Close();
		}
        public void Open() {
			FClient.Open();
		}
        public void Write(System.Array Data) {
			FClient.Write(ref Data);
		}
		public bool Active {
			get {
				return FClient.Active;
			}
		}
        public bool Connected {
			get {
				return FClient.Connected;
			}
		}
        public Byte SignalLevel {
			get {
				return FClient.SignalLevel;
			}
		}
        public wclBuffers Buffers {
			get {
				return new wclBuffers(FClient.Buffers);
			}
		}
        public wclTimeouts Timeouts {
		    get {
                return new wclTimeouts(FClient.Timeouts);
		    }
	    }
        public wclBluetoothClientParams BluetoothParams {
            get {
                return new wclBluetoothClientParams(FClient.BluetoothParams);
            }
        }
		public wclClientTransport ClientTransport
        {
			get {
				return (wclClientTransport)FClient.ClientTransport;
			}
			set {
				FClient.ClientTransport = (wclClientTransportx)value;
			}
		}
        public wclIrDAClientParams IrDAParams {
			get {
				return new wclIrDAClientParams(FClient.IrDAParams);
			}
		}
        public wclSerialPortClientParams SerialParams {
			get {
				return new wclSerialPortClientParams(FClient.SerialParams);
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

        public event OnConnect Connect;
        public event OnDisconnect Disconnect;
        public event OnData Data;
    }
}
