// Stand-in for the native WCLX server (see StandIn.cs): answers the PIN requests of pairings on
// its radio while it is open.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [Guid("0B94D6E3-27A8-4C1F-9E5D-83F6A2C17B40"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    [ComSourceInterfaces("WCLX.IwclAuthenticatorxEvents\0\0")]
    public class wclAuthenticatorxClass : StandInEventSource, IwclAuthenticatorx, wclAuthenticatorx, IwclAuthenticatorxEvents_Event
    {
        /// <summary>
        /// The authenticators that are open, one a radio.
        /// </summary>
        private static readonly List<wclAuthenticatorxClass> Opened = new List<wclAuthenticatorxClass>();

        public bool Active { get; private set; }
        public wclBluetoothRadiox Radio { get; set; }

        internal static wclAuthenticatorxClass OpenOn(string RadioAddress)
        {
            lock (Opened)
                return Opened.Find(a => a.Radio.Address == RadioAddress);
        }

        public void Open()
        {
            if (Radio == null)
                Air.Fail(Air.WCL_ERROR_RADIO_REQUIRED);
            lock (Opened)
            {
                if (Active)
                    Air.Fail(Air.WCL_ERROR_AUTHENTICATOR_ALREADY_STARTED);
                if (OpenOn(Radio.Address) != null)
                    Air.Fail(Air.WCL_ERROR_AUTHENTICATOR_ACTIVE);
                Opened.Add(this);
                Active = true;
            }
            Raise<IwclAuthenticatorxEvents>(s => s.Open());
        }

        public void Close()
        {
            lock (Opened)
            {
                if (!Opened.Remove(this))
                    return;
                Active = false;
            }
            Raise<IwclAuthenticatorxEvents>(s => s.Close());
        }

        /// <summary>
        /// Asks the sinks for the PIN of Device, checks it against the device's own and reports
        /// the result through Complete.
        /// </summary>
        internal int Authenticate(wclBluetoothDevicex Device, wclBluetoothRadiox Radio, string DevicePIN)
        {
            string PIN = "";
            Raise<IwclAuthenticatorxEvents>(s => s.PinRequest(Device, Radio, ref PIN));
            int Result = PIN == DevicePIN ? Air.WCL_ERROR_SUCCESS : Air.WCL_ERROR_AUTHENTICATION_FAILED;
            Raise<IwclAuthenticatorxEvents>(s => s.Complete(Device, Radio, Result));
            return Result;
        }

        private IwclAuthenticatorxEvents_EventProvider FProvider;
        private IwclAuthenticatorxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclAuthenticatorxEvents_EventProvider(this)); }
        }

        public void add_Close(IwclAuthenticatorxEvents_CloseEventHandler a) { Provider.add_Close(a); }
        public void remove_Close(IwclAuthenticatorxEvents_CloseEventHandler a) { Provider.remove_Close(a); }
        public void add_Open(IwclAuthenticatorxEvents_OpenEventHandler a) { Provider.add_Open(a); }
        public void remove_Open(IwclAuthenticatorxEvents_OpenEventHandler a) { Provider.remove_Open(a); }
        public void add_PinRequest(IwclAuthenticatorxEvents_PinRequestEventHandler a) { Provider.add_PinRequest(a); }
        public void remove_PinRequest(IwclAuthenticatorxEvents_PinRequestEventHandler a) { Provider.remove_PinRequest(a); }
        public void add_Complete(IwclAuthenticatorxEvents_CompleteEventHandler a) { Provider.add_Complete(a); }
        public void remove_Complete(IwclAuthenticatorxEvents_CompleteEventHandler a) { Provider.remove_Complete(a); }
    }
}
