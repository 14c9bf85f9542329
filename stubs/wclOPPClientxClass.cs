// Stand-in for the native WCLX server (see StandIn.cs): OBEX object push to the inbox of a remote device.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComSourceInterfaces("WCLX.IwclOPPClientxEvents\0\0"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("064814CE-63DD-4447-929A-389D9B8816B4")]
    public class wclOPPClientxClass : StandInOBEXClient, IwclOPPClientx, wclOPPClientx, IwclOPPClientxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Terminate()
        {
            throw new NotSupportedException();
        }
        [DispId(0xca)]
        public virtual void Close()
        {
            throw new NotSupportedException();
        }
        [DispId(0xcb)]
        public virtual void Open()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Put uses DispId 0xd7 while the other members use 0xc9 to 0xcb; the gap comes from the
        /// type library and must be kept.
        /// </summary>
        [DispId(0xd7)]
        public virtual void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData)
        {
            throw new NotSupportedException();
        }

        private IwclOPPClientxEvents_EventProvider FProvider;
        private IwclOPPClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclOPPClientxEvents_EventProvider(this)); }
        }

        public void add_Complete(IwclOPPClientxEvents_CompleteEventHandler a) { Provider.add_Complete(a); }
        public void remove_Complete(IwclOPPClientxEvents_CompleteEventHandler a) { Provider.remove_Complete(a); }
        public void add_Progress(IwclOPPClientxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclOPPClientxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_Started(IwclOPPClientxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclOPPClientxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Connect(IwclOPPClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclOPPClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclOPPClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclOPPClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
    }
}
