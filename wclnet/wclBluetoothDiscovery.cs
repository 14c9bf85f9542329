using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using WCLX;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
	/// <summary>
	/// Managed wrapper over one COM device object; every query that depends on the radio takes it
	/// as an argument because the COM side reports name, class, range and pairing per radio.
	/// </summary>
	public class wclBluetoothDevice
	{
		/// <summary>
		/// Only drops the reference so the runtime callable wrapper can be collected; the COM
		/// object is not explicitly released here.
		/// </summary>
		~wclBluetoothDevice()
		{
			FDevice = null;
		}

		internal WCLX.wclBluetoothDevicex FDevice = null;

		/// <summary>
		/// Wraps an existing COM object without copying it, so changes through this wrapper are
		/// seen by every other holder of the same object.
		/// </summary>
		internal wclBluetoothDevice( WCLX.wclBluetoothDevicex Device )
		{
			FDevice = Device;
		}

		public wclBluetoothDevice()
		{
			FDevice = new WCLX.wclBluetoothDevicexClass();
		}

		/// <summary>
		/// Guid.Empty means no service filter; any other value is passed as its default string
		/// form, e.g. "0000110b-0000-1000-8000-00805f9b34fb".
		/// </summary>
		public wclBluetoothServices EnumServices( wclBluetoothRadio Radio, System.Guid UUID )
		{
			// initialize accordingly default behaviour
			string Uuid = "";
			if ( UUID != System.Guid.Empty ) 
			{
				// set device will be search only by specific service
				Uuid = UUID.ToString();
			}
			// Radio must not be null, since its FRadio field is read before the call.
			return new wclBluetoothServices( FDevice.EnumServices( Radio.FRadio, Uuid ) );
		}

		public void Assign( wclBluetoothDevice Device )
		{
			FDevice.Assign_( Device.FDevice );
		}

		public void Pair( wclBluetoothRadio Radio, string PIN )
		{
			FDevice.Pair( Radio.FRadio, PIN );
		}

		public void Unpair( wclBluetoothRadio Radio )
		{
			FDevice.Unpair( Radio.FRadio );
		}

		public string Address
		{
			set
			{
				FDevice.Address = value;
			}
			get
			{
				return FDevice.Address;
			}
		}

		/// <summary>
		/// The COM result is cast to uint; the bit layout is described by the masks and offsets in
		/// wclCODs.
		/// </summary>
		public uint ClassOfDevice( wclBluetoothRadio Radio )
		{
			return (uint)FDevice.get_ClassOfDevice( Radio.FRadio );
		}

		public bool InRange( wclBluetoothRadio Radio )
		{
			return FDevice.get_InRange( Radio.FRadio );
		}

		public string Name( wclBluetoothRadio Radio )
		{
			return FDevice.get_Name( Radio.FRadio );
		}

		public bool Paired( wclBluetoothRadio Radio )
		{
			return FDevice.get_Paired( Radio.FRadio );
		}
	}

	/// <summary>
	/// Indexer returns a fresh wrapper on every access, so two reads of the same index give
	/// distinct managed objects around the same COM item.
	/// </summary>
	public class wclBluetoothDevices
	{
		~wclBluetoothDevices()
		{
			FDevices = null;
		}
		private WCLX.wclBluetoothDevicesx FDevices = null;

		internal wclBluetoothDevices( WCLX.wclBluetoothDevicesx Devices )
		{
			FDevices = Devices;
		}

		public wclBluetoothDevices()
		{
			FDevices = new WCLX.wclBluetoothDevicesxClass();
		}

		public int Count
		{
			get
			{
				return FDevices.Count;
			}
		}

		public wclBluetoothDevice this[int Index]
		{
			get
			{
				return new wclBluetoothDevice( FDevices.get_Items( Index ) );
			}
		}

		public int Add( wclBluetoothDevice Device )
		{
			return FDevices.Add( Device.FDevice );
		}

		public void Assign( wclBluetoothDevices Devices )
		{
			FDevices.Assign_( Devices.FDevices );
		}

		public void Clear()
		{
			FDevices.Clear();
		}

		public void Delete( int Index )
		{
			FDevices.Delete( Index );
		}
	}

	public class BluetoothDiscoveryStartedEventArgs : EventArgs
	{
		public wclBluetoothRadio Radio;
	}

	/// <summary>
	/// Derives from the started arguments so both events expose Radio the same way.
	/// </summary>
	public class BluetoothDiscoveryCompleteEventArgs : BluetoothDiscoveryStartedEventArgs
	{
		public wclBluetoothDevices Devices;
	}

	/// <summary>
	/// Component that sinks the COM discovery events through a connection point and re-raises them
	/// as .NET events.
	/// </summary>
	public class wclBluetoothDiscovery : System.ComponentModel.Component, WCLX.IwclBluetoothDiscoveryxEvents
	{
		#region implementation IwclBluetoothDiscoveryxEvents

		void WCLX.IwclBluetoothDiscoveryxEvents.DiscoveryComplete( WCLX.wclBluetoothRadiox Radio, WCLX.wclBluetoothDevicesx Devices )
		{
			// The COM callback is ignored when no handler is attached, so no wrapper objects are
			// built needlessly.
			if ( BlueDiscoveryComplete != null )
			{
				// prepare custom event data
				BluetoothDiscoveryCompleteEventArgs Data = new BluetoothDiscoveryCompleteEventArgs();
				// Devices stays null in the event data when the COM side passes none; handlers
				// must check it before use.
				if ( Devices != null )
				{
					Data.Devices = new wclBluetoothDevices( Devices );
				}
				Data.Radio = new wclBluetoothRadio( Radio );
				// notify clients
				BlueDiscoveryComplete( this, Data );
			}
		}

		void WCLX.IwclBluetoothDiscoveryxEvents.DiscoveryStarted( WCLX.wclBluetoothRadiox Radio )
		{
			if ( BlueDiscoveryStarted != null ) 
			{
				// prepare custom event data
				BluetoothDiscoveryStartedEventArgs Data = new BluetoothDiscoveryStartedEventArgs();
				Data.Radio = new wclBluetoothRadio( Radio );
				// notify clients
				BlueDiscoveryStarted( this, Data );
			}
		}

		#endregion
		/// <summary>
		/// Undoes the connection point advise, then resets the cookie to its unset value of -1;
		/// Component's finalizer runs it too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1
				;
			FDiscovery = null;
			base.Dispose(disposing);
		}

		private WCLX.wclBluetoothDiscoveryxClass FDiscovery = null;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint FConnectionPoint = null;
		private int FCookie = -1;

		public wclBluetoothDiscovery()
		{
			// initialize
			FDiscovery = new wclBluetoothDiscoveryxClass();

			// The cast throws if the COM object does not expose connection points, which would
			// fail construction.
			IConnectionPointContainer ICPC = (IConnectionPointContainer)FDiscovery;
			Guid CPType = typeof(IwclBluetoothDiscoveryxEvents).GUID;
			ICPC.FindConnectionPoint( ref CPType, out FConnectionPoint );
			// Advise must follow FindConnectionPoint; the returned cookie is the only handle for a
			// later Unadvise.
			FConnectionPoint.Advise( this, out FCookie );
		}

		public wclBluetoothRadios EnumRadios()
		{
			return new wclBluetoothRadios( FDiscovery.EnumRadios() );
		}

		public void Discovery( wclBluetoothRadio Radio )
		{
			FDiscovery.Discovery( Radio.FRadio );
		}

		public void Terminate()
		{
			FDiscovery.Terminate();
		}

		/// <summary>
		/// Relies on both enums sharing the same underlying values so the casts map member to
		/// member.
		/// </summary>
		public string BluetoothAPIToString( wclBluetoothAPI BluetoothAPI )
		{
			return FDiscovery.BluetoothAPIToString( (WCLX.wclBluetoothAPIx)BluetoothAPI );
		}

		public wclBluetoothAPI StringToBluetoothAPI( string Str ) 
		{
			return (wclBluetoothAPI)FDiscovery.StringToBluetoothAPI( Str );
		}

		public bool Discovering 
		{
			get
			{
				return FDiscovery.Discovering;
			}
		}

		/// <summary>
		/// Public events forward to private fields so the COM callbacks can test for and invoke
		/// subscribers directly.
		/// </summary>
		public event OnBluetoothDiscoveryComplete DiscoveryComplete
		{
			add
			{
				BlueDiscoveryComplete += value;
			}
			remove
			{
				BlueDiscoveryComplete -= value;
			}
		}

		event OnBluetoothDiscoveryComplete BlueDiscoveryComplete;
		event OnBluetoothDiscoveryStarted BlueDiscoveryStarted;

		public event OnBluetoothDiscoveryStarted DiscoveryStarted
		{
			add
			{
				BlueDiscoveryStarted += value;
			}
			remove
			{
				BlueDiscoveryStarted -= value;
			}
		}
	}
}
