/*
 * Wraps a COM API object so .NET code can call its Load and Unload methods, read its properties
 * and receive its change, load and unload notifications as events. The constructor creates the COM
 * object, finds its connection point for IwclAPIxEvents and registers this instance as the sink.
 * Dispose removes that registration. The BluetoothAPIs and Transports properties build a new
 * wrapper on every read.
 */
using System;
using System.ComponentModel;
using WCLX;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
	public class wclAPI: Component, IwclAPIxEvents
	{
		wclAPIxClass FAPI;
		ComTypes.IConnectionPoint FConnectionPoint;
		
		#region IwclAPIxEvents Members

		
		/// <summary>
		/// The COM object calls this through the connection point. Changed is raised only when a
		/// handler is attached, with this wrapper as the sender.
		/// </summary>
		void IwclAPIxEvents.OnChanged()
		{
			if (this.Changed != null)
				this.Changed(this, new EventArgs());
		}

		void IwclAPIxEvents.OnLoaded()
		{
			if (this.Loaded != null)
				this.Loaded(this, new EventArgs());
		}

		void IwclAPIxEvents.OnUnloaded()
		{
			if (this.Unloaded != null)
				this.Unloaded(this, new EventArgs());
		}

		#endregion

		/// <summary>
		/// Holds the cookie returned by Advise; -1 means no sink is registered.
		/// </summary>
		int FCookie = -1;		

		/// <summary>
		/// Unadvises the sink, then drops the references; Component's finalizer runs it too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The first Dispose sets the connection point to null, so a second call skips
			// Unadvise.
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1;
			FAPI = null;
			base.Dispose(disposing);
		}

		public wclAPI()
		{
			FAPI = new wclAPIxClass();
			
			ComTypes.IConnectionPointContainer conPtCont =
				FAPI as ComTypes.IConnectionPointContainer;
			Guid ifaceEvents = typeof(IwclAPIxEvents).GUID;
			conPtCont.FindConnectionPoint(ref ifaceEvents, out FConnectionPoint);
			// Advise returns the cookie that Unadvise needs later, so it must be stored in
			// FCookie.
			FConnectionPoint.Advise(this, out FCookie);
		}

		public void Load()
		{
			FAPI.Load();
		}

		public void Unload()
		{
			FAPI.Unload();
		}

		#region Properties

		public bool Active
		{
			get { return FAPI.Active; }
		}

		public wclBluetoothAPIs BluetoothAPIs
		{
			get
			{
				return new wclBluetoothAPIs(FAPI.BluetoothAPIs);
			}
		}

		public wclLicense License
		{
			get { return (wclLicense)FAPI.License; }
		}

		public wclTransports Transports
		{
			get { return new wclTransports(FAPI.Transports); }
		}

		public string Version
		{
			get { return FAPI.Version; }
		}

		#endregion

		#region Events

		public event EventHandler Changed;
		
		public event EventHandler Loaded;
		
		public event EventHandler Unloaded;

		#endregion
	}
}
