// Stand-in for the native WCLX server (see StandIn.cs): a raw data connection over Bluetooth, IrDA or serial.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComSourceInterfaces names the event interface the native object raises; the string is a
    /// double-null-terminated list, so the trailing zeros are required. The name must match
    /// IwclClientxEvents as declared in the WCLX namespace for event sinks to connect.
    /// </summary>
    [TypeLibType(2), ComSourceInterfaces("WCLX.IwclClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("713604D2-8F98-48AE-B134-D4AD277CE14C")]
    public class wclClientxClass : StandInClient, IwclClientx, wclClientx, IwclClientxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Close()
        {
            throw new NotSupportedException();
        }
        [DispId(0xca)]
        public virtual void Open()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Data is passed by reference as a SAFEARRAY; the array must be one the marshaler can
        /// convert, and the callee may replace the reference the caller holds.
        /// </summary>
        [DispId(0xcb)]
        public virtual void Write([In] ref Array Data)
        {
            throw new NotSupportedException();
        }

        private IwclClientxEvents_EventProvider FProvider;
        private IwclClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclClientxEvents_EventProvider(this)); }
        }

        public void add_Connect(IwclClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
        public void add_Data(IwclClientxEvents_DataEventHandler a) { Provider.add_Data(a); }
        public void remove_Data(IwclClientxEvents_DataEventHandler a) { Provider.remove_Data(a); }
    }
}
