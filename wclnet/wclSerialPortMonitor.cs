/*
 * Wraps a COM serial port monitor: the constructor registers this instance as its event sink,
 * Dispose removes that registration, and EnumSerialPorts returns the port list as a
 * wclSerialPorts.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using WCLX;

namespace wclnet
{
	public class wclSerialPortMonitor : Component, WCLX.IwclSerialPortMonitorxEvents
	{
		WCLX.wclSerialPortMonitorxClass FMonitor = null;
		IConnectionPoint FConnectionPoint;
		int FCookie = -1;

		protected override void Dispose(bool disposing)
		{
			if (FConnectionPoint != null)
				FConnectionPoint.Unadvise(FCookie);
			FConnectionPoint = null;
			FCookie = -1;
			FMonitor = null;
			base.Dispose(disposing);
		}

		public wclSerialPortMonitor()
		{
			FMonitor = new wclSerialPortMonitorxClass();
			IConnectionPointContainer container = (IConnectionPointContainer)FMonitor;
			Guid guid = typeof(IwclSerialPortMonitorxEvents).GUID;
			container.FindConnectionPoint(ref guid, out FConnectionPoint);
			FConnectionPoint.Advise(this, out FCookie);
		}

		public wclSerialPorts EnumSerialPorts()
		{
			// Every call wraps the returned COM list in a new wclSerialPorts.
			return new wclSerialPorts(FMonitor.EnumSerialPorts());
		}

	}
}
