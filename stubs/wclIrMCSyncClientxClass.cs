// Stand-in for the native WCLX server (see StandIn.cs): IrMC sync of the calendar and phone book of a remote device.
namespace WCLX
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Close is DispId 0xd6 and Terminate 0xce, leaving gaps; the ids come from the type library
    /// and must not be renumbered to be contiguous.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(2), ComSourceInterfaces("WCLX.IwclIrMCSyncClientxEvents\0\0"), Guid("2FD089EA-1EA4-4600-8F7A-3AE959D4D7F8")]
    public class wclIrMCSyncClientxClass : StandInOBEXClient, IwclIrMCSyncClientx, wclIrMCSyncClientx, IwclIrMCSyncClientxEvents_Event
    {
        /// <summary>
        /// Opens a session with the device's IrMC objects and raises Connect with the result.
        /// </summary>
        [DispId(0xc9)]
        public virtual void Open()
        {
            int Result = OpenSession(IrMCSync);
            Raise<IwclIrMCSyncClientxEvents>(s => s.Connect(Result));
        }

        /// <summary>
        /// The file of an IrMC object beside the device's device.txt: calendar.vcs or
        /// phonebook.vcf. Fails the call when no session is open or an operation runs.
        /// </summary>
        private string ObjectPath(wclIrMCSyncObjectx AObject)
        {
            CheckIdle();
            if (AObject != wclIrMCSyncObjectx.soCalendar && AObject != wclIrMCSyncObjectx.soPhoneBook)
                Air.Fail(Air.WCL_ERROR_INVALID_IRMC_OBJECT);
            return Path.Combine(Device, AObject == wclIrMCSyncObjectx.soCalendar ? "calendar.vcs" : "phonebook.vcf");
        }

        protected override void RaiseStarted(wclOBEXOperationx Operation) { Raise<IwclIrMCSyncClientxEvents>(s => s.Started(Operation)); }
        protected override void RaiseProgress(int Position, int Size) { Raise<IwclIrMCSyncClientxEvents>(s => s.Progress(Position, Size)); }
        protected override void RaiseComplete(int Result, wclOBEXOperationx Operation) { Raise<IwclIrMCSyncClientxEvents>(s => s.Complete(Result, Operation)); }

        /// <summary>
        /// AObject selects soCalendar (0) or soPhoneBook (1); the enum's integer value is what
        /// crosses to the native call. Raises GetComplete with the object (none when it fails).
        /// </summary>
        [DispId(0xca)]
        public virtual void Get([In] wclIrMCSyncObjectx AObject)
        {
            string FileName = ObjectPath(AObject);
            Run(wclOBEXOperationx.ooGet, () =>
            {
                byte[] Data = File.Exists(FileName) ? File.ReadAllBytes(FileName) : null;
                int Result = Data == null ? Air.WCL_ERROR_FILE_NOT_FOUND : Transfer(Data.Length);
                Raise<IwclIrMCSyncClientxEvents>(s => s.GetComplete(Result, Result == Air.WCL_ERROR_SUCCESS ? Data : new byte[0]));
                return Result;
            });
        }
        /// <summary>
        /// Replaces the object with ObjectData.
        /// </summary>
        [DispId(0xcb)]
        public virtual void Put([In] wclIrMCSyncObjectx AObject, [In] ref Array ObjectData)
        {
            string FileName = ObjectPath(AObject);
            byte[] Data = (byte[])ObjectData;
            Run(wclOBEXOperationx.ooPut, () =>
            {
                int Result = Transfer(Data.Length);
                if (Result == Air.WCL_ERROR_SUCCESS)
                    File.WriteAllBytes(FileName, Data);
                return Result;
            });
        }
        /// <summary>
        /// Stops the running operation after its current packet; it completes as cancelled.
        /// </summary>
        [DispId(0xce)]
        public virtual void Terminate()
        {
            TerminateOperation();
        }
        [DispId(0xd6)]
        public virtual void Close()
        {
            CloseSession();
            Raise<IwclIrMCSyncClientxEvents>(s => s.Disconnect());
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
