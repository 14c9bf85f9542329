/*
 * Wraps a COM USB monitor object and turns its Plugged and Unplugged callbacks into .NET events.
 * The constructor creates the COM object, finds its event connection point and registers this
 * instance as the sink, keeping the returned cookie; Dispose uses that cookie to unregister before
 * dropping the references. Open, Close and Active forward directly to the COM object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using WCLX;

namespace wclnet
{
    /// <summary>
    /// Fields default to empty strings, but the event handlers overwrite them with whatever the COM
    /// side passes, null included.
    /// </summary>
    public class USBMonitorEventArgs : EventArgs
    {
        public String Device = "";
        public String Driver = "";
        public String FriendlyName = "";
    }

    public class wclUSBMonitor : Component, WCLX.IwclUSBMonitorxEvents
    {
        WCLX.wclUSBMonitorxClass FMonitor = null;
        IConnectionPoint FConnectionPoint;
        /// <summary>
        /// -1 marks no active subscription; Advise replaces it with the cookie that Unadvise later
        /// needs.
        /// </summary>
        int FCookie = -1;

        /// <summary>
        /// Plugged and Unplugged fill the same args shape; only the event raised differs.
        /// </summary>
        void WCLX.IwclUSBMonitorxEvents.Plugged(String Device, String Driver, String FriendlyName)
        {
            // With no subscribers the callback returns without allocating args, so the COM
            // notification is simply dropped.
            if (Plugged != null)
            {
                USBMonitorEventArgs e = new USBMonitorEventArgs();
                e.Device = Device;
                e.Driver = Driver;
                e.FriendlyName = FriendlyName;
                Plugged(this, e);
            }
        }

        void WCLX.IwclUSBMonitorxEvents.Unplugged(String Device, String Driver, String FriendlyName)
        {
            if (Unplugged != null)
            {
                USBMonitorEventArgs e = new USBMonitorEventArgs();
                e.Device = Device;
                e.Driver = Driver;
                e.FriendlyName = FriendlyName;
                Unplugged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run a second time without calling Unadvise again, since
            // the connection point is cleared right after.
            if (FConnectionPoint != null)
                FConnectionPoint.Unadvise(FCookie);
            FConnectionPoint = null;
            FCookie = -1;
            FMonitor = null;
            base.Dispose(disposing);
        }

        public wclUSBMonitor()
        {
            FMonitor = new wclUSBMonitorxClass();
            IConnectionPointContainer container = (IConnectionPointContainer)FMonitor;
            Guid guid = typeof(IwclUSBMonitorxEvents).GUID;
            container.FindConnectionPoint(ref guid, out FConnectionPoint);
            // Advise passes this as the sink, so the COM object holds a reference to this wrapper
            // until Unadvise runs in Dispose.
            FConnectionPoint.Advise(this, out FCookie);
        }

        public void Open()
        {
            FMonitor.Open();
        }

        public void Close()
        {
            FMonitor.Close();
        }

        public Boolean Active
        {
            get
            {
                return FMonitor.Active;
            }
        }

        public event USBMonitorEvent Plugged;
        public event USBMonitorEvent Unplugged;
    }
}
