// Stand-in for the native WCLX server (see StandIn.cs): the proximity sender: discovers, accepts devices, sends files, sleeps, repeats.
namespace WCLX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Start and Stop pair on one object; ComSourceInterfaces ties its events to
    /// IwclProximitySenderxEvents.
    /// </summary>
    [Guid("366B9B29-E9D4-400A-B809-D0849506BC51"), ComSourceInterfaces("WCLX.IwclProximitySenderxEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(2)]
    public class wclProximitySenderxClass : StandInEventSource, IwclProximitySenderx, wclProximitySenderx, IwclProximitySenderxEvents_Event
    {
        [DispId(0xc9)]
        public virtual void Start()
        {
            throw new NotSupportedException();
        }
        [DispId(0xca)]
        public virtual void Stop()
        {
            throw new NotSupportedException();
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
