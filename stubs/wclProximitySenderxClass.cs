// Stand-in for the native WCLX server (see StandIn.cs): the proximity sender: discovers, accepts devices, sends files, sleeps, repeats.
namespace WCLX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Start and Stop pair on one object; ComSourceInterfaces ties its events to
    /// IwclProximitySenderxEvents.
    /// </summary>
    [Guid("366B9B29-E9D4-400A-B809-D0849506BC51"), ComSourceInterfaces("WCLX.IwclProximitySenderxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclProximitySenderxClass : StandInEventSource, IwclProximitySenderx, wclProximitySenderx, IwclProximitySenderxEvents_Event
    {
        private readonly object FEvents = new object();
        private readonly ManualResetEvent FStop = new ManualResetEvent(false);
        private Thread FLoop;

        /// <summary>
        /// The sender whose loop or connection runs on this thread, if any.
        /// </summary>
        [ThreadStatic]
        private static wclProximitySenderxClass FServing;

        /// <summary>
        /// Raises an event; one event at a time reaches the sinks, whichever connection raises it.
        /// </summary>
        private void Fire(Action<IwclProximitySenderxEvents> Call)
        {
            lock (FEvents)
                Raise(Call);
        }

        [DispId(0xc9)]
        public virtual void Start()
        {
            if (Active)
                Air.Fail(Air.WCL_ERROR_PROXIMITY_SENDER_ACTIVE);
            if (Radio == null)
                Air.Fail(Air.WCL_ERROR_RADIO_REQUIRED);
            Active = true;
            FStop.Reset();
            FLoop = new Thread(Run) { IsBackground = true };
            FLoop.Start();
        }
        /// <summary>
        /// Ends the loop at its next step and, unless called from one of the sender's own events,
        /// waits until it has raised Stopped.
        /// </summary>
        [DispId(0xca)]
        public virtual void Stop()
        {
            if (!Active)
                return;
            FStop.Set();
            if (FServing != this)
                FLoop.Join();
        }

        /// <summary>
        /// Started, then the rounds: discovery, the devices accepted, files sent to them, a sleep; until Stop.
        /// </summary>
        private void Run()
        {
            FServing = this;
            Fire(s => s.Started());
            while (!FStop.WaitOne(0))
            {
                Fire(s => s.DiscoveryStarted());
                FStop.WaitOne(StandInDiscovery.InquiryTime);
                wclBluetoothDevicesxClass Found = wclBluetoothDiscoveryxClass.DevicesInRange();
                Fire(s => s.DiscoveryComplete(Found));
                wclBluetoothDevicesxClass Accepted = new wclBluetoothDevicesxClass();
                foreach (wclBluetoothDevicex Device in Found.Items)
                {
                    bool Accept = true;
                    Fire(s => s.AcceptDevice(Device, ref Accept));
                    if (Accept)
                        Accepted.Add(Device);
                }
                Fire(s => s.DevicesAccepted(Accepted));
                Serve(Accepted);
                if (FStop.WaitOne(0))
                    break;
                Fire(s => s.SleepStarted());
                FStop.WaitOne(SleepInterval);
                Fire(s => s.SleepDone());
            }
            Active = false;
            Fire(s => s.Stopped());
        }

        /// <summary>
        /// Sends to the accepted devices over at most MaxConnections connections at a time.
        /// </summary>
        private void Serve(wclBluetoothDevicesxClass Accepted)
        {
            Queue<wclBluetoothDevicex> Waiting = new Queue<wclBluetoothDevicex>(Accepted.Items);
            List<Thread> Connections = new List<Thread>();
            while (Connections.Count < Math.Min(MaxConnections, Waiting.Count))
            {
                Thread Connection = new Thread(() =>
                {
                    FServing = this;
                    wclBluetoothDevicex Device;
                    while ((Device = Next(Waiting)) != null)
                        Send(Device);
                });
                Connections.Add(Connection);
                Connection.Start();
            }
            Connections.ForEach(c => c.Join());
        }

        private wclBluetoothDevicex Next(Queue<wclBluetoothDevicex> Waiting)
        {
            lock (Waiting)
                return Waiting.Count == 0 || FStop.WaitOne(0) ? null : Waiting.Dequeue();
        }

        /// <summary>
        /// Connects to the device's Object Push service, asks GetFile for its files and pushes each
        /// as an object push client does.
        /// </summary>
        private void Send(wclBluetoothDevicex Device)
        {
            Fire(s => s.Connecting(Device));
            wclOPPClientxClass Client = new wclOPPClientxClass { ClientTransport = wclClientTransportx.ctBluetooth, ConnectTimeOut = ConnectTimeOut };
            Client.BluetoothParams.Address = Device.Address;
            Client.BluetoothParams.Radio = Radio;
            int Result = Client.Connect();
            Fire(s => s.Connected(Device, Result));
            if (Result != Air.WCL_ERROR_SUCCESS)
                return;
            List<string> Files = new List<string>();
            lock (FEvents)
            {
                Fire(s => s.FilesSendStart(Device));
                bool More;
                do
                {
                    string FileName = "";
                    More = false;
                    Fire(s => s.GetFile(ref FileName, ref More));
                    if (!string.IsNullOrEmpty(FileName))
                        Files.Add(FileName);
                } while (More);
            }
            foreach (string FileName in Files)
            {
                if (FStop.WaitOne(0))
                    break;
                Fire(s => s.FileSendStart(Device, FileName));
                Result = File.Exists(FileName)
                    ? Client.Push(Path.GetFileName(FileName), File.ReadAllBytes(FileName), (Position, Size) => Fire(s => s.Progress(Device, FileName, Position, Size)), FStop)
                    : Air.WCL_ERROR_FILE_NOT_FOUND;
                Fire(s => s.FileSendComplete(Device, FileName, Result));
            }
            Fire(s => s.FilesSendComplete(Device));
            Client.Close();
            Fire(s => s.Disconnected(Device));
        }

        public bool Active { get; private set; }
        public wclBluetoothRadiox Radio { get; set; }
        public byte MaxConnections { get; set; } = 1;
        public int SleepInterval { get; set; }
        public int ConnectTimeOut { get; set; } = 10000;

        private IwclProximitySenderxEvents_EventProvider FProvider;
        private IwclProximitySenderxEvents_EventProvider Provider
        {
            get { return FProvider ?? (FProvider = new IwclProximitySenderxEvents_EventProvider(this)); }
        }

        public void add_AcceptDevice(IwclProximitySenderxEvents_AcceptDeviceEventHandler a) { Provider.add_AcceptDevice(a); }
        public void remove_AcceptDevice(IwclProximitySenderxEvents_AcceptDeviceEventHandler a) { Provider.remove_AcceptDevice(a); }
        public void add_Connected(IwclProximitySenderxEvents_ConnectedEventHandler a) { Provider.add_Connected(a); }
        public void remove_Connected(IwclProximitySenderxEvents_ConnectedEventHandler a) { Provider.remove_Connected(a); }
        public void add_Connecting(IwclProximitySenderxEvents_ConnectingEventHandler a) { Provider.add_Connecting(a); }
        public void remove_Connecting(IwclProximitySenderxEvents_ConnectingEventHandler a) { Provider.remove_Connecting(a); }
        public void add_DevicesAccepted(IwclProximitySenderxEvents_DevicesAcceptedEventHandler a) { Provider.add_DevicesAccepted(a); }
        public void remove_DevicesAccepted(IwclProximitySenderxEvents_DevicesAcceptedEventHandler a) { Provider.remove_DevicesAccepted(a); }
        public void add_Disconnected(IwclProximitySenderxEvents_DisconnectedEventHandler a) { Provider.add_Disconnected(a); }
        public void remove_Disconnected(IwclProximitySenderxEvents_DisconnectedEventHandler a) { Provider.remove_Disconnected(a); }
        public void add_DiscoveryComplete(IwclProximitySenderxEvents_DiscoveryCompleteEventHandler a) { Provider.add_DiscoveryComplete(a); }
        public void remove_DiscoveryComplete(IwclProximitySenderxEvents_DiscoveryCompleteEventHandler a) { Provider.remove_DiscoveryComplete(a); }
        public void add_DiscoveryStarted(IwclProximitySenderxEvents_DiscoveryStartedEventHandler a) { Provider.add_DiscoveryStarted(a); }
        public void remove_DiscoveryStarted(IwclProximitySenderxEvents_DiscoveryStartedEventHandler a) { Provider.remove_DiscoveryStarted(a); }
        public void add_FileSendComplete(IwclProximitySenderxEvents_FileSendCompleteEventHandler a) { Provider.add_FileSendComplete(a); }
        public void remove_FileSendComplete(IwclProximitySenderxEvents_FileSendCompleteEventHandler a) { Provider.remove_FileSendComplete(a); }
        public void add_FileSendStart(IwclProximitySenderxEvents_FileSendStartEventHandler a) { Provider.add_FileSendStart(a); }
        public void remove_FileSendStart(IwclProximitySenderxEvents_FileSendStartEventHandler a) { Provider.remove_FileSendStart(a); }
        public void add_FilesSendComplete(IwclProximitySenderxEvents_FilesSendCompleteEventHandler a) { Provider.add_FilesSendComplete(a); }
        public void remove_FilesSendComplete(IwclProximitySenderxEvents_FilesSendCompleteEventHandler a) { Provider.remove_FilesSendComplete(a); }
        public void add_FilesSendStart(IwclProximitySenderxEvents_FilesSendStartEventHandler a) { Provider.add_FilesSendStart(a); }
        public void remove_FilesSendStart(IwclProximitySenderxEvents_FilesSendStartEventHandler a) { Provider.remove_FilesSendStart(a); }
        public void add_GetFile(IwclProximitySenderxEvents_GetFileEventHandler a) { Provider.add_GetFile(a); }
        public void remove_GetFile(IwclProximitySenderxEvents_GetFileEventHandler a) { Provider.remove_GetFile(a); }
        public void add_Progress(IwclProximitySenderxEvents_ProgressEventHandler a) { Provider.add_Progress(a); }
        public void remove_Progress(IwclProximitySenderxEvents_ProgressEventHandler a) { Provider.remove_Progress(a); }
        public void add_SleepDone(IwclProximitySenderxEvents_SleepDoneEventHandler a) { Provider.add_SleepDone(a); }
        public void remove_SleepDone(IwclProximitySenderxEvents_SleepDoneEventHandler a) { Provider.remove_SleepDone(a); }
        public void add_SleepStarted(IwclProximitySenderxEvents_SleepStartedEventHandler a) { Provider.add_SleepStarted(a); }
        public void remove_SleepStarted(IwclProximitySenderxEvents_SleepStartedEventHandler a) { Provider.remove_SleepStarted(a); }
        public void add_Started(IwclProximitySenderxEvents_StartedEventHandler a) { Provider.add_Started(a); }
        public void remove_Started(IwclProximitySenderxEvents_StartedEventHandler a) { Provider.remove_Started(a); }
        public void add_Stopped(IwclProximitySenderxEvents_StoppedEventHandler a) { Provider.add_Stopped(a); }
        public void remove_Stopped(IwclProximitySenderxEvents_StoppedEventHandler a) { Provider.remove_Stopped(a); }
    }
}
