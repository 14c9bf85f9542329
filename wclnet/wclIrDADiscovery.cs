/*
 * Runs IrDA device discovery through a COM object and turns its callbacks into .NET events. The
 * constructor registers this instance as the COM event sink through the connection point, and
 * Dispose unregisters it. Discovery and Terminate call the COM methods of the same name, and
 * Discovering reads the COM flag. When discovery completes, the found devices arrive as a COM list
 * that is wrapped before it reaches the handler.
 */
using System;
using System.ComponentModel;
using WCLX;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
	/// <summary>
	/// Devices stays null when the COM callback passes no list, so handlers must check it.
	/// </summary>
	public class IrDADiscoveryCompleteEventArgs: EventArgs
	{
		public wclIrDADevices Devices;
	}

	public class wclIrDADiscovery: Component, IwclIrDADiscoveryxEvents
	{
		wclIrDADiscoveryxClass FDiscovery;
		ComTypes.IConnectionPoint FConnectionPoint;

		#region IwclIrDADiscoveryxEvents Members

		void IwclIrDADiscoveryxEvents.DiscoveryComplete(wclIrDADevicesx Devices)
		{
			// The event arguments are built only when someone has subscribed.
			if (this.DiscoveryComplete != null)
			{
				IrDADiscoveryCompleteEventArgs arg = new IrDADiscoveryCompleteEventArgs();
				if (Devices != null)
				{
					arg.Devices = new wclIrDADevices(Devices);
				}
				this.DiscoveryComplete(this, arg);
			}
		}

		void IwclIrDADiscoveryxEvents.DiscoveryStarted()
		{
			if (this.DiscoveryStarted != null)
				this.DiscoveryStarted(this, new EventArgs());
		}

		#endregion

		/// <summary>
		/// Holds the cookie from Advise, which Dispose needs for Unadvise; -1 means no sink is
		/// registered.
		/// </summary>
		int FCookie = -1;

		protected override void Dispose(bool disposing)
		{
			// The first Dispose sets the connection point to null, so a later call skips Unadvise.
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1;
			FDiscovery = null;
			base.Dispose(disposing);
		}

		public wclIrDADiscovery()
		{
			FDiscovery = new wclIrDADiscoveryxClass();
			
			ComTypes.IConnectionPointContainer conPtCont =
				FDiscovery as ComTypes.IConnectionPointContainer;
			Guid ifaceEvents = typeof(IwclIrDADiscoveryxEvents).GUID;
			conPtCont.FindConnectionPoint(ref ifaceEvents, out FConnectionPoint);
			// The object must be a connection-point container. Otherwise the as-cast yields null
			// and FindConnectionPoint throws.
			FConnectionPoint.Advise(this, out FCookie);
		}

		#region Methods

		public void Discovery()
		{
			FDiscovery.Discovery();
		}

		public void Terminate()
		{
			FDiscovery.Terminate();
		}

		#endregion

		#region Properties

		public bool Discovering
		{
			get { return FDiscovery.Discovering; }
		}		

		#endregion

		#region Events

		public event OnIrDADiscoveryComplete DiscoveryComplete;

		public event OnIrDADiscoveryStarted DiscoveryStarted;		

		#endregion
	}
}
