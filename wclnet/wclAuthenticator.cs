/*
 * Wraps a COM authenticator object as a .NET component and turns its callbacks into .NET events.
 * The constructor creates the COM object and finds the connection point for the event interface.
 * It then registers this instance as the sink, and Dispose unregisters it with the stored cookie.
 * Open, Close, Active and Radio forward straight to the COM object. COM calls back into the
 * explicit interface methods, which raise Opened, Closed, PINRequest and Complete and wrap the COM
 * device and radio objects for the handlers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace wclnet
{
    public class PINRequestEventArg : EventArgs
    {
        public wclBluetoothDevice Device = null;
        public wclBluetoothRadio Radio = null;
        /// <summary>
        /// Reset to empty before each raise. Whatever the handlers leave here goes back to COM as
        /// the PIN, so if no handler sets it, an empty string is returned.
        /// </summary>
        public string PIN = "";
    }

    public class AuthenticatioCompleteEventArgs : EventArgs
    {
        public wclBluetoothDevice Device = null;
        public wclBluetoothRadio Radio = null;
        /// <summary>
        /// Copied from the COM int with a cast that is unchecked by default, so a negative code
        /// such as -1 arrives as 4294967295.
        /// </summary>
        public uint Result = 0;
    }

    public class wclAuthenticator : System.ComponentModel.Component, WCLX.IwclAuthenticatorxEvents
    {
        private WCLX.wclAuthenticatorxClass FAuth = null;
        private IConnectionPoint FConnectionPoint = null;
        /// <summary>
        /// -1 marks that no advise is active. The value Advise returns is needed later to Unadvise.
        /// </summary>
        private int FCookie = -1;

        public event EventHandler Opened;
        public event EventHandler Closed;
        public event PINRequestEvent PINRequest;
        public event AuthenticatioCompleteEvent Complete;

        /// <summary>
        /// Unadvises the sink, then drops the references; Component's finalizer runs it too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unadvise runs before the fields are cleared because it needs the cookie. A second
            // Dispose finds the connection point null and skips this step.
            if (FConnectionPoint != null)
                FConnectionPoint.Unadvise(FCookie);
            FConnectionPoint = null;
            FCookie = -1;
            FAuth = null;
            base.Dispose(disposing);
        }

        public wclAuthenticator()
        {
            FAuth = new WCLX.wclAuthenticatorxClass();

            IConnectionPointContainer container = (IConnectionPointContainer)FAuth;
            Guid guid = typeof(WCLX.IwclAuthenticatorxEvents).GUID;
            container.FindConnectionPoint(ref guid, out FConnectionPoint);
            FConnectionPoint.Advise(this, out FCookie);
        }

        public void Open()
        {
            FAuth.Open();
        }

		public void Close() 
        {
            FAuth.Close();
        }

        public bool Active
        {
            get { return FAuth.Active; }
        }

        public wclBluetoothRadio Radio
        {
            get
            {
                // Each read builds a new wrapper, so two reads are not reference-equal even over
                // the same COM radio. A null COM radio yields null.
                WCLX.wclBluetoothRadiox rd = FAuth.Radio;
                if (rd != null)
                    return new wclBluetoothRadio(rd);
                return null;
            }
            set
            {
                if (value != null)
                    FAuth.Radio = (value.FRadio);
                else
                    FAuth.Radio = null;
            }
        }

        #region IwclAuthenticatorxEvents Members

        void WCLX.IwclAuthenticatorxEvents.Close()
        {
            // Copying the delegate to a local stops a handler removed on another thread from
            // turning it null between the check and the call.
            EventHandler eh = Closed;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }


        void WCLX.IwclAuthenticatorxEvents.Complete(WCLX.wclBluetoothDevicex Device, WCLX.wclBluetoothRadiox Radio,
            int Result)
        {
            AuthenticatioCompleteEvent eh = Complete;
            if (eh != null)
            {
                AuthenticatioCompleteEventArgs args = new AuthenticatioCompleteEventArgs();
                args.Device = new wclBluetoothDevice(Device);
                args.Radio = new wclBluetoothRadio(Radio);
                args.Result = (uint)Result;
                eh(this, args);
            }
        }


        void WCLX.IwclAuthenticatorxEvents.Open()
        {
            EventHandler eh = Opened;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }


        void WCLX.IwclAuthenticatorxEvents.PinRequest(WCLX.wclBluetoothDevicex Device,
            WCLX.wclBluetoothRadiox Radio, ref string PIN)
        {
            // With no handler attached, the ref PIN is left as COM passed it.
            PINRequestEvent eh = PINRequest;
            if (eh != null)
            {
                PINRequestEventArg args = new PINRequestEventArg();
                args.Device = new wclBluetoothDevice(Device);
                args.Radio = new wclBluetoothRadio(Radio);
                args.PIN = "";

                eh(this, args);
                PIN = args.PIN;
            }
        }

        #endregion
    }

}
