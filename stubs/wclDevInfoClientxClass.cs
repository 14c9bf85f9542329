// Stand-in for the native WCLX server (see StandIn.cs): reads the IMEI, manufacturer and model of a remote device.
namespace WCLX
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    [Guid("E1120FA4-6903-44FB-84D7-8BF1C4A9377C"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WCLX.IwclDevInfoClientxEvents\0\0")]
    public class wclDevInfoClientxClass : StandInOBEXClient, IwclDevInfoClientx, wclDevInfoClientx, IwclDevInfoClientxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Open()
        {
            int Result = OpenSession(IrMCSync);
            Raise<IwclDevInfoClientxEvents>(s => s.Connect(Result));
        }
        /// <summary>
        /// Reads the IMEI, Manufacturer and Model lines of the device's device.txt, their
        /// characters moved as the data of the operation, and raises GetComplete with them (empty
        /// when it fails).
        /// </summary>
        [DispId(0xca)]
        public virtual void Get()
        {
            Run(wclOBEXOperationx.ooGet, () =>
            {
                var Values = Air.Values(Path.Combine(Device, "device.txt"));
                string[] Info = { Air.Value(Values, "IMEI"), Air.Value(Values, "Manufacturer"), Air.Value(Values, "Model") };
                int Result = Transfer(string.Concat(Info).Length);
                if (Result != Air.WCL_ERROR_SUCCESS)
                    Info = new[] { "", "", "" };
                Raise<IwclDevInfoClientxEvents>(s => s.GetComplete(Result, Info[0], Info[1], Info[2]));
                return Result;
            });
        }
        /// <summary>
        /// Stops the running operation after its current packet; it completes as cancelled.
        /// </summary>
        [DispId(0xcb)]
        public virtual void Terminate()
        {
            TerminateOperation();
        }
        [DispId(0xd3)]
        public virtual void Close()
        {
            CloseSession();
            Raise<IwclDevInfoClientxEvents>(s => s.Disconnect());
        }

        public bool Autodetect { get; set; }

        protected override void RaiseStarted(wclOBEXOperationx Operation) { Raise<IwclDevInfoClientxEvents>(s => s.Started(Operation)); }
        protected override void RaiseProgress(int Position, int Size) { Raise<IwclDevInfoClientxEvents>(s => s.Progress(Position, Size)); }

        /// <summary>
        /// The device information has no Complete event: GetComplete carries the result.
        /// </summary>
        protected override void RaiseComplete(int Result, wclOBEXOperationx Operation) { }

        private IwclDevInfoClientxEvents_EventProvider FProvider;
        private IwclDevInfoClientxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclDevInfoClientxEvents_EventProvider(this)); }
        }

        public void add_Progress(IwclDevInfoClientxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclDevInfoClientxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_Started(IwclDevInfoClientxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclDevInfoClientxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Connect(IwclDevInfoClientxEvents_ConnectEventHandler a) { Provider.add_Connect(a); }
        public void remove_Connect(IwclDevInfoClientxEvents_ConnectEventHandler a) { Provider.remove_Connect(a); }
        public void add_Disconnect(IwclDevInfoClientxEvents_DisconnectEventHandler a) { Provider.add_Disconnect(a); }
        public void remove_Disconnect(IwclDevInfoClientxEvents_DisconnectEventHandler a) { Provider.remove_Disconnect(a); }
        public void add_GetComplete(IwclDevInfoClientxEvents_GetCompleteEventHandler a) { Provider.add_GetComplete(a); }
        public void remove_GetComplete(IwclDevInfoClientxEvents_GetCompleteEventHandler a) { Provider.remove_GetComplete(a); }
    }
}
