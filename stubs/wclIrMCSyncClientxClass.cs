// Stand-in for the native WCLX server (see StandIn.cs): IrMC sync of the calendar and phone book of a remote device.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Close is DispId 0xd6 and Terminate 0xce, leaving gaps; the ids come from the type library
    /// and must not be renumbered to be contiguous.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComSourceInterfaces("WCLX.IwclIrMCSyncClientxEvents\0\0"), Guid("2FD089EA-1EA4-4600-8F7A-3AE959D4D7F8")]
    public class wclIrMCSyncClientxClass : StandInOBEXClient, IwclIrMCSyncClientx, wclIrMCSyncClientx, IwclIrMCSyncClientxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Open()
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// AObject selects soCalendar (0) or soPhoneBook (1); the enum's integer value is what
        /// crosses to the native call.
        /// </summary>
        [DispId(0xca)]
        public virtual void Get([In] wclIrMCSyncObjectx AObject)
        {
            throw new NotSupportedException();
        }
        [DispId(0xcb)]
        public virtual void Put([In] wclIrMCSyncObjectx AObject, [In] ref Array ObjectData)
        {
            throw new NotSupportedException();
        }
        [DispId(0xce)]
        public virtual void Terminate()
        {
            throw new NotSupportedException();
        }
        [DispId(0xd6)]
        public virtual void Close()
        {
            throw new NotSupportedException();
        }

        private IwclIrMCSyncClientxEvents_EventProvider FProvider;
        private IwclIrMCSyncClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclIrMCSyncClientxEvents_EventProvider(this)); }
        }

        public void add_GetComplete(IwclIrMCSyncClientxEvents_GetCompleteEventHandler a) { Provider.add_GetComplete(a); }
        public void remove_GetComplete(IwclIrMCSyncClientxEvents_GetCompleteEventHandler a) { Provider.remove_GetComplete(a); }
        public void add_Complete(IwclIrMCSyncClientxEvents_CompleteEventHandler a) { Provider.add_Complete(a); }
        public void remove_Complete(IwclIrMCSyncClientxEvents_CompleteEventHandler a) { Provider.remove_Complete(a); }
        public void add_Progress(IwclIrMCSyncClientxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclIrMCSyncClientxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_Started(IwclIrMCSyncClientxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclIrMCSyncClientxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Connect(IwclIrMCSyncClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclIrMCSyncClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclIrMCSyncClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclIrMCSyncClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
    }
}
