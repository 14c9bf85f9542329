/*
 * Wraps a COM sender object that, once started, reports discovery, device acceptance, connections,
 * file transfers, progress and sleep periods through events. The constructor registers this
 * instance as the COM object's event sink. The COM object then calls the explicit
 * IwclProximitySenderxEvents methods, which wrap each COM device or device list in a new .NET
 * object and raise the matching event. Two callbacks, AcceptDevice and GetFile, pass values by
 * ref, and the handler's changes to the event arguments are copied back so the COM object sees
 * them. Start, Stop and the properties forward to the COM object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WCLX;

namespace wclnet
{
	public class wclSpamAcceptDeviceEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
		/// <summary>
		/// Replaced by the COM object's incoming value before any handler runs, so this default
		/// matters only for arguments built elsewhere.
		/// </summary>
		public Boolean Accept = true;
	}

	public class wclSpamConnectedEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
		public UInt32 Result = 0;
	}

	/// <summary>
	/// Carries only the device: Connecting, Disconnected, FilesSendStart and FilesSendComplete.
	/// </summary>
	public class wclSpamConnectingEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
	}

	/// <summary>
	/// Carries the devices: DiscoveryComplete and DevicesAccepted.
	/// </summary>
	public class wclSpamDiscoveryCompleteEventArgs : EventArgs
	{
		public wclBluetoothDevices Devices = null;
	}

	public class wclSpamFileSendCompleteEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
		public String FileName = "";
		public UInt32 Result = 0;
	}

	public class wclSpamFileSendStartEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
		public String FileName = "";
	}

	/// <summary>
	/// A handler names the next file to send in FileName and sets More to be asked again.
	/// </summary>
	public class wclSpamGetFileEventArgs : EventArgs
	{
		public String FileName = "";
		public Boolean More = false;
	}

	public class wclSpamProgressEventArgs : EventArgs
	{
		public wclBluetoothDevice Device = null;
		public String FileName = "";
		public UInt32 Position = 0;
		public UInt32 Size = 0;
	}

	public class wclProximitySender : Component, WCLX.IwclProximitySenderxEvents
	{
		WCLX.wclProximitySenderxClass FSender = null;
		IConnectionPoint FConnectionPoint;
		int FCookie = -1;

		/// <summary>
		/// With no subscriber the ref value stays as the COM object passed it; otherwise the value
		/// in e.Accept after all handlers have run is written back.
		/// </summary>
		void IwclProximitySenderxEvents.AcceptDevice(wclBluetoothDevicex Device, ref bool Accept)
		{
			if (AcceptDevice != null)
			{
				wclSpamAcceptDeviceEventArgs e = new wclSpamAcceptDeviceEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				e.Accept = Accept;
				AcceptDevice(this, e);
				Accept = e.Accept;
			}
		}

		void IwclProximitySenderxEvents.Connected(wclBluetoothDevicex Device, int Result)
		{
			if (Connected != null)
			{
				wclSpamConnectedEventArgs e = new wclSpamConnectedEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				// Unchecked cast: a negative result code keeps its bits, so -1 becomes 4294967295.
				e.Result = (UInt32)Result;
				Connected(this, e);
			}
		}

		void IwclProximitySenderxEvents.Connecting(wclBluetoothDevicex Device)
		{
			if (Connecting != null)
			{
				wclSpamConnectingEventArgs e = new wclSpamConnectingEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				Connecting(this, e);
			}
		}

		void IwclProximitySenderxEvents.DevicesAccepted(wclBluetoothDevicesx Devices)
		{
			if (DevicesAccepted != null)
			{
				// DevicesAccepted reuses the discovery argument type, so handlers for both events
				// read the list from Devices.
				wclSpamDiscoveryCompleteEventArgs e = new wclSpamDiscoveryCompleteEventArgs();
				e.Devices = new wclBluetoothDevices(Devices);
				DevicesAccepted(this, e);
			}
		}

		void IwclProximitySenderxEvents.Disconnected(wclBluetoothDevicex Device)
		{
			if (Disconnected != null)
			{
				wclSpamConnectingEventArgs e = new wclSpamConnectingEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				Disconnected(this, e);
			}
		}

		void IwclProximitySenderxEvents.DiscoveryComplete(wclBluetoothDevicesx Devices)
		{
			if (DiscoveryComplete != null)
			{
				wclSpamDiscoveryCompleteEventArgs e = new wclSpamDiscoveryCompleteEventArgs();
				e.Devices = new wclBluetoothDevices(Devices);
				DiscoveryComplete(this, e);
			}
		}

		void IwclProximitySenderxEvents.DiscoveryStarted()
		{
			if (DiscoveryStarted != null)
				DiscoveryStarted(this, EventArgs.Empty);
		}

		void IwclProximitySenderxEvents.FileSendComplete(wclBluetoothDevicex Device, String FileName, int Result)
		{
			if (FileSendComplete != null)
			{
				wclSpamFileSendCompleteEventArgs e = new wclSpamFileSendCompleteEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				e.FileName = FileName;
				e.Result = (UInt32)Result;
				FileSendComplete(this, e);
			}
		}

		void IwclProximitySenderxEvents.FileSendStart(wclBluetoothDevicex Device, String FileName)
		{
			if (FileSendStart != null)
			{
				wclSpamFileSendStartEventArgs e = new wclSpamFileSendStartEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				e.FileName = FileName;
				FileSendStart(this, e);
			}
		}

		void IwclProximitySenderxEvents.FilesSendComplete(wclBluetoothDevicex Device)
		{
			if (FilesSendComplete != null)
			{
				wclSpamConnectingEventArgs e = new wclSpamConnectingEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				FilesSendComplete(this, e);
			}
		}

		void IwclProximitySenderxEvents.FilesSendStart(wclBluetoothDevicex Device)
		{
			if (FilesSendStart != null)
			{
				wclSpamConnectingEventArgs e = new wclSpamConnectingEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				FilesSendStart(this, e);
			}
		}

		/// <summary>
		/// Both values start as the COM object passed them, so a handler that sets nothing returns
		/// them unchanged; with no subscriber nothing is written back either.
		/// </summary>
		void IwclProximitySenderxEvents.GetFile(ref String FileName, ref Boolean More)
		{
			if (GetFile != null)
			{
				wclSpamGetFileEventArgs e = new wclSpamGetFileEventArgs();
				e.FileName = FileName;
				e.More = More;
				GetFile(this, e);
				More = e.More;
				FileName = e.FileName;
			}
		}

		void IwclProximitySenderxEvents.Progress(wclBluetoothDevicex Device, String FileName, int Position, int Size)
		{
			if (Progress != null)
			{
				wclSpamProgressEventArgs e = new wclSpamProgressEventArgs();
				e.Device = new wclBluetoothDevice(Device);
				e.FileName = FileName;
				// Position and Size arrive as int and are cast unchecked, so their values are kept
				// bit for bit.
				e.Position = (UInt32)Position;
				e.Size = (UInt32)Size;
				Progress(this, e);
			}
		}

		void IwclProximitySenderxEvents.SleepDone()
		{
			if (SleepDone != null)
				SleepDone(this, EventArgs.Empty);
		}

		void IwclProximitySenderxEvents.SleepStarted()
		{
			if (SleepStarted != null)
				SleepStarted(this, EventArgs.Empty);
		}

		void IwclProximitySenderxEvents.Started()
		{
			if (Started != null)
				Started(this, EventArgs.Empty);
		}

		void IwclProximitySenderxEvents.Stopped()
		{
			if (Stopped != null)
				Stopped(this, EventArgs.Empty);
		}

		/// <summary>
		/// Undoes the sink subscription made in the constructor, then drops the references;
		/// Component's finalizer runs it too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1;
			// With FSender cleared, Start, Stop and every property throw NullReferenceException
			// after disposal.
			FSender = null;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the COM sender, finds its connection point for IwclProximitySenderxEvents and
		/// registers this instance with Advise. The cookie saved in FCookie is what Dispose later
		/// passes to Unadvise. Until this runs successfully, no callbacks reach the events.
		/// </summary>
		public wclProximitySender()
		{
			FSender = new wclProximitySenderxClass();
			IConnectionPointContainer container = (IConnectionPointContainer)FSender;
			Guid guid = typeof(IwclProximitySenderxEvents).GUID;
			container.FindConnectionPoint(ref guid, out FConnectionPoint);
			FConnectionPoint.Advise(this, out FCookie);
		}

		public void Start()
		{
			FSender.Start();
		}

		public void Stop()
		{
			FSender.Stop();
		}

		public Boolean Active
		{
			get
			{
				return FSender.Active;
			}
		}

		/// <summary>
		/// A null COM radio maps to null, and a null wrapper clears the COM property; otherwise the
		/// getter builds a new wclBluetoothRadio on each read and the setter passes the wrapper's
		/// FRadio.
		/// </summary>
		public wclBluetoothRadio Radio
		{
			get
			{
				wclBluetoothRadiox radio = FSender.Radio;
				if (radio != null)
					return new wclBluetoothRadio(radio);
				else
					return null;
			}
			set
			{
				if (value != null)
					FSender.Radio = value.FRadio;
				else
					FSender.Radio = null;
			}
		}

		public Byte MaxConnections
		{
			get
			{
				return FSender.MaxConnections;
			}
			set
			{
				FSender.MaxConnections = value;
			}
		}

		/// <summary>
		/// Stored as int on the COM side; values above int.MaxValue wrap, so 3000000000 is stored
		/// as -1294967296 and read back unchanged as 3000000000.
		/// </summary>
		public UInt32 SleepInterval
		{
			get
			{
				return (UInt32)FSender.SleepInterval;
			}
			set
			{
				FSender.SleepInterval = (int)value;
			}
		}

		public int ConnectTimeOut
		{
			get
			{
				return FSender.ConnectTimeOut;
			}
			set
			{
				FSender.ConnectTimeOut = value;
			}
		}

		/// <summary>
		/// Each event is raised only from its matching COM callback; with no handler attached, the
		/// callback returns without building any wrapper objects.
		/// </summary>
		public event OnSpamAcceptDevice AcceptDevice;
		public event OnSpamConnected Connected;
		public event OnSpamConnecting Connecting;
		public event OnSpamDiscoveryComplete DevicesAccepted;
		public event OnSpamConnecting Disconnected;
		public event OnSpamDiscoveryComplete DiscoveryComplete;
		public event EventHandler DiscoveryStarted;
		public event OnSpamFileSendComplete FileSendComplete;
		public event OnSpamFileSendStart FileSendStart;
		public event OnSpamConnecting FilesSendComplete;
		public event OnSpamConnecting FilesSendStart;
		public event OnSpamGetFile GetFile;
		public event OnSpamProgress Progress;
		public event EventHandler SleepDone;
		public event EventHandler SleepStarted;
		public event EventHandler Started;
		public event EventHandler Stopped;
	}
}
