// Stand-in for the native WCLX server (see StandIn.cs): OBEX file transfer with the files folder of a remote device.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Member order and DispIds 0xc9 to 0xd1 must match the type library; declaration order alone
    /// does not bind the call.
    /// </summary>
    [Guid("2B579259-F7A7-4B82-B579-BE46F9BF746E"), ComSourceInterfaces("WCLX.IwclFTPClientxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclFTPClientxClass : StandInOBEXClient, IwclFTPClientx, wclFTPClientx, IwclFTPClientxEvents_Event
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
        [DispId(0xcc)]
        public virtual void Delete([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            throw new NotSupportedException();
        }
        [DispId(0xcd)]
        public virtual void Dir()
        {
            throw new NotSupportedException();
        }
        [DispId(0xce)]
        public virtual void Get([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            throw new NotSupportedException();
        }
        [DispId(0xcf)]
        public virtual void MakeDir([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// ObjectName crosses as a BSTR; ObjectData goes by reference as a SAFEARRAY, as with Write
        /// on the client class.
        /// </summary>
        [DispId(0xd0)]
        public virtual void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData)
        {
            throw new NotSupportedException();
        }
        [DispId(0xd1)]
        public virtual void SetPath([MarshalAs(UnmanagedType.BStr), In] string ObjectName)
        {
            throw new NotSupportedException();
        }

        public bool Autodetect { get; set; }
        public Guid Target { get; set; }

        private IwclFTPClientxEvents_EventProvider FProvider;
        private IwclFTPClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclFTPClientxEvents_EventProvider(this)); }
        }

        public void add_Complete(IwclFTPClientxEvents_CompleteEventHandler a) { Provider.add_Complete(a); }
        public void remove_Complete(IwclFTPClientxEvents_CompleteEventHandler a) { Provider.remove_Complete(a); }
        public void add_Progress(IwclFTPClientxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclFTPClientxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_Started(IwclFTPClientxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclFTPClientxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Connect(IwclFTPClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclFTPClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclFTPClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclFTPClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
        public void add_DirComplete(IwclFTPClientxEvents_DirCompleteEventHandler a) { Provider.add_DirComplete(a); }
        public void remove_DirComplete(IwclFTPClientxEvents_DirCompleteEventHandler a) { Provider.remove_DirComplete(a); }
        public void add_GetComplete(IwclFTPClientxEvents_GetCompleteEventHandler a) { Provider.add_GetComplete(a); }
        public void remove_GetComplete(IwclFTPClientxEvents_GetCompleteEventHandler a) { Provider.remove_GetComplete(a); }
    }
}
