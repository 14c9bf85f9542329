// Stand-in for the native WCLX server (see StandIn.cs): OBEX object push to the inbox of a remote device.
namespace WCLX
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;

    [ComSourceInterfaces("WCLX.IwclOPPClientxEvents\0\0"), TypeLibType(2), ClassInterface(ClassInterfaceType.None), Guid("064814CE-63DD-4447-929A-389D9B8816B4")]
    public class wclOPPClientxClass : StandInOBEXClient, IwclOPPClientx, wclOPPClientx, IwclOPPClientxEvents_Event
    {
        /// <summary>
        /// The OBEX Object Push service class a device must offer.
        /// </summary>
        private static readonly Guid ObjectPush = new Guid("00001105-0000-1000-8000-00805F9B34FB");

        /// <summary>
        /// Reaches the device named by BluetoothParams; the session is open when the result is success.
        /// </summary>
        internal int Connect()
        {
            return OpenSession(ObjectPush);
        }

        /// <summary>
        /// Pushes an object as the device's user answers it (the Answer line of its device.txt):
        /// accept lands it in the device's inbox packet by packet, unless Terminate stops it,
        /// decline rejects it, ignore leaves the pusher waiting until ConnectTimeOut has passed or
        /// Abort is set.
        /// </summary>
        internal int Push(string ObjectName, byte[] Data, Action<int, int> Progress, WaitHandle Abort)
        {
            switch (Air.Value(Air.Values(Path.Combine(Device, "device.txt")), "Answer", "accept").ToLowerInvariant())
            {
                case "decline":
                    return Air.WCL_ERROR_OBEX_REJECTED;
                case "ignore":
                    Abort.WaitOne(ConnectTimeOut);
                    return Air.WCL_ERROR_TIMEOUT;
            }
            int Result = Transfer(Data.Length, Progress);
            if (Result != Air.WCL_ERROR_SUCCESS)
                return Result;
            Directory.CreateDirectory(Path.Combine(Device, "inbox"));
            File.WriteAllBytes(Path.Combine(Device, "inbox", ObjectName), Data);
            return Air.WCL_ERROR_SUCCESS;
        }

        /// <summary>
        /// Stops the running operation after its current packet; it completes as cancelled.
        /// </summary>
        [DispId(0xc9)]
        public virtual void Terminate()
        {
            TerminateOperation();
        }
        [DispId(0xca)]
        public virtual void Close()
        {
            CloseSession();
            Raise<IwclOPPClientxEvents>(s => s.Disconnect());
        }
        [DispId(0xcb)]
        public virtual void Open()
        {
            int Result = Connect();
            Raise<IwclOPPClientxEvents>(s => s.Connect(Result));
        }
        /// <summary>
        /// Put uses DispId 0xd7 while the other members use 0xc9 to 0xcb; the gap comes from the
        /// type library and must be kept.
        /// </summary>
        [DispId(0xd7)]
        public virtual void Put([In, MarshalAs(UnmanagedType.BStr)] string ObjectName, [In] ref Array ObjectData)
        {
            byte[] Data = (byte[])ObjectData;
            Run(wclOBEXOperationx.ooPut, () => Push(ObjectName, Data, RaiseProgress, new ManualResetEvent(false)));
        }

        protected override void RaiseStarted(wclOBEXOperationx Operation) { Raise<IwclOPPClientxEvents>(s => s.Started(Operation)); }
        protected override void RaiseProgress(int Position, int Size) { Raise<IwclOPPClientxEvents>(s => s.Progress(Position, Size)); }
        protected override void RaiseComplete(int Result, wclOBEXOperationx Operation) { Raise<IwclOPPClientxEvents>(s => s.Complete(Result, Operation)); }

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
