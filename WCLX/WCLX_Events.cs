namespace WCLX {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the serial port monitor. It declares no events; the monitor's clients
    /// still advise on it.
    /// </summary>
    [ComImport]
    [Guid("00224E2C-07DD-47F4-BEA8-A189CB54135A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IwclSerialPortMonitorxEvents {
    }

    /// <summary>
    /// Source interface of the USB monitor: a device was plugged in or pulled out.
    /// </summary>
    [ComImport]
    [Guid("010E8258-6F28-434D-B19A-B64CAAA47B84")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IwclUSBMonitorxEvents {
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Plugged([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string Driver, [In, MarshalAs(UnmanagedType.BStr)] string FriendlyName);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unplugged([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string Driver, [In, MarshalAs(UnmanagedType.BStr)] string FriendlyName);
    }

    [ComVisible(false)]
    public delegate void IwclUSBMonitorxEvents_PluggedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string Driver, [In, MarshalAs(UnmanagedType.BStr)] string FriendlyName);

    [ComVisible(false)]
    public delegate void IwclUSBMonitorxEvents_UnpluggedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Device, [In, MarshalAs(UnmanagedType.BStr)] string Driver, [In, MarshalAs(UnmanagedType.BStr)] string FriendlyName);

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_GetFileEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FileName, [In, Out] ref bool More);

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_ProgressEventHandler([In, MarshalAs(UnmanagedType.Interface)] WCLX.wclBluetoothDevicex Device, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Position, [In] int Size);

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_SleepDoneEventHandler();

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_SleepStartedEventHandler();

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_StartedEventHandler();

    [ComVisible(false)]
    public delegate void IwclProximitySenderxEvents_StoppedEventHandler();

    /// <summary>
    /// The add and remove methods of the IwclAPIxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("11618BE3-BCBD-4B51-BF22-46B152B5EFD4")]
    public interface IwclAPIxEvents_Event {
        void add_OnChanged(WCLX.IwclAPIxEvents_OnChangedEventHandler a);

        void remove_OnChanged(WCLX.IwclAPIxEvents_OnChangedEventHandler a);

        void add_OnLoaded(WCLX.IwclAPIxEvents_OnLoadedEventHandler a);

        void remove_OnLoaded(WCLX.IwclAPIxEvents_OnLoadedEventHandler a);

        void add_OnUnloaded(WCLX.IwclAPIxEvents_OnUnloadedEventHandler a);

        void remove_OnUnloaded(WCLX.IwclAPIxEvents_OnUnloadedEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclAuthenticatorxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("FD5F9B2F-D5FE-49D4-AD6E-53746B2320FB")]
    public interface IwclAuthenticatorxEvents_Event {
        void add_Close(WCLX.IwclAuthenticatorxEvents_CloseEventHandler a);

        void remove_Close(WCLX.IwclAuthenticatorxEvents_CloseEventHandler a);

        void add_Open(WCLX.IwclAuthenticatorxEvents_OpenEventHandler a);

        void remove_Open(WCLX.IwclAuthenticatorxEvents_OpenEventHandler a);

        void add_PinRequest(WCLX.IwclAuthenticatorxEvents_PinRequestEventHandler a);

        void remove_PinRequest(WCLX.IwclAuthenticatorxEvents_PinRequestEventHandler a);

        void add_Complete(WCLX.IwclAuthenticatorxEvents_CompleteEventHandler a);

        void remove_Complete(WCLX.IwclAuthenticatorxEvents_CompleteEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclClientxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0A4B006E-476C-412D-ADBA-ADD0FC4C7DC7")]
    public interface IwclClientxEvents_Event {
        void add_Connect(WCLX.IwclClientxEvents_ConnectEventHandler a);

        void remove_Connect(WCLX.IwclClientxEvents_ConnectEventHandler a);

        void add_Disconnect(WCLX.IwclClientxEvents_DisconnectEventHandler a);

        void remove_Disconnect(WCLX.IwclClientxEvents_DisconnectEventHandler a);

        void add_Data(WCLX.IwclClientxEvents_DataEventHandler a);

        void remove_Data(WCLX.IwclClientxEvents_DataEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclDevInfoClientxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0EA3404C-6137-44F4-AC69-2B3F6D1F4DBC")]
    public interface IwclDevInfoClientxEvents_Event {
        void add_Progress(WCLX.IwclDevInfoClientxEvents_ProgressEventHandler a);

        void remove_Progress(WCLX.IwclDevInfoClientxEvents_ProgressEventHandler a);

        void add_Started(WCLX.IwclDevInfoClientxEvents_StartedEventHandler a);

        void remove_Started(WCLX.IwclDevInfoClientxEvents_StartedEventHandler a);

        void add_Connect(WCLX.IwclDevInfoClientxEvents_ConnectEventHandler a);

        void remove_Connect(WCLX.IwclDevInfoClientxEvents_ConnectEventHandler a);

        void add_Disconnect(WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler a);

        void remove_Disconnect(WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler a);

        void add_GetComplete(WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler a);

        void remove_GetComplete(WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclIrDADiscoveryxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D9B5F901-DAFE-49F3-A405-EA10049CE036")]
    public interface IwclIrDADiscoveryxEvents_Event {
        void add_DiscoveryStarted(WCLX.IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler a);

        void remove_DiscoveryStarted(WCLX.IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler a);

        void add_DiscoveryComplete(WCLX.IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler a);

        void remove_DiscoveryComplete(WCLX.IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclOPPClientxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("FDB46744-0167-46CB-A5AA-2E2E018363E8")]
    public interface IwclOPPClientxEvents_Event {
        void add_Complete(WCLX.IwclOPPClientxEvents_CompleteEventHandler a);

        void remove_Complete(WCLX.IwclOPPClientxEvents_CompleteEventHandler a);

        void add_Progress(WCLX.IwclOPPClientxEvents_ProgressEventHandler a);

        void remove_Progress(WCLX.IwclOPPClientxEvents_ProgressEventHandler a);

        void add_Started(WCLX.IwclOPPClientxEvents_StartedEventHandler a);

        void remove_Started(WCLX.IwclOPPClientxEvents_StartedEventHandler a);

        void add_Connect(WCLX.IwclOPPClientxEvents_ConnectEventHandler a);

        void remove_Connect(WCLX.IwclOPPClientxEvents_ConnectEventHandler a);

        void add_Disconnect(WCLX.IwclOPPClientxEvents_DisconnectEventHandler a);

        void remove_Disconnect(WCLX.IwclOPPClientxEvents_DisconnectEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclProximitySenderxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8B432FF8-BC0D-43F6-A65D-7B4C49B7BC90")]
    public interface IwclProximitySenderxEvents_Event {
        void add_AcceptDevice(WCLX.IwclProximitySenderxEvents_AcceptDeviceEventHandler a);

        void remove_AcceptDevice(WCLX.IwclProximitySenderxEvents_AcceptDeviceEventHandler a);

        void add_Connected(WCLX.IwclProximitySenderxEvents_ConnectedEventHandler a);

        void remove_Connected(WCLX.IwclProximitySenderxEvents_ConnectedEventHandler a);

        void add_Connecting(WCLX.IwclProximitySenderxEvents_ConnectingEventHandler a);

        void remove_Connecting(WCLX.IwclProximitySenderxEvents_ConnectingEventHandler a);

        void add_DevicesAccepted(WCLX.IwclProximitySenderxEvents_DevicesAcceptedEventHandler a);

        void remove_DevicesAccepted(WCLX.IwclProximitySenderxEvents_DevicesAcceptedEventHandler a);

        void add_Disconnected(WCLX.IwclProximitySenderxEvents_DisconnectedEventHandler a);

        void remove_Disconnected(WCLX.IwclProximitySenderxEvents_DisconnectedEventHandler a);

        void add_DiscoveryComplete(WCLX.IwclProximitySenderxEvents_DiscoveryCompleteEventHandler a);

        void remove_DiscoveryComplete(WCLX.IwclProximitySenderxEvents_DiscoveryCompleteEventHandler a);

        void add_DiscoveryStarted(WCLX.IwclProximitySenderxEvents_DiscoveryStartedEventHandler a);

        void remove_DiscoveryStarted(WCLX.IwclProximitySenderxEvents_DiscoveryStartedEventHandler a);

        void add_FileSendComplete(WCLX.IwclProximitySenderxEvents_FileSendCompleteEventHandler a);

        void remove_FileSendComplete(WCLX.IwclProximitySenderxEvents_FileSendCompleteEventHandler a);

        void add_FileSendStart(WCLX.IwclProximitySenderxEvents_FileSendStartEventHandler a);

        void remove_FileSendStart(WCLX.IwclProximitySenderxEvents_FileSendStartEventHandler a);

        void add_FilesSendComplete(WCLX.IwclProximitySenderxEvents_FilesSendCompleteEventHandler a);

        void remove_FilesSendComplete(WCLX.IwclProximitySenderxEvents_FilesSendCompleteEventHandler a);

        void add_FilesSendStart(WCLX.IwclProximitySenderxEvents_FilesSendStartEventHandler a);

        void remove_FilesSendStart(WCLX.IwclProximitySenderxEvents_FilesSendStartEventHandler a);

        void add_GetFile(WCLX.IwclProximitySenderxEvents_GetFileEventHandler a);

        void remove_GetFile(WCLX.IwclProximitySenderxEvents_GetFileEventHandler a);

        void add_Progress(WCLX.IwclProximitySenderxEvents_ProgressEventHandler a);

        void remove_Progress(WCLX.IwclProximitySenderxEvents_ProgressEventHandler a);

        void add_SleepDone(WCLX.IwclProximitySenderxEvents_SleepDoneEventHandler a);

        void remove_SleepDone(WCLX.IwclProximitySenderxEvents_SleepDoneEventHandler a);

        void add_SleepStarted(WCLX.IwclProximitySenderxEvents_SleepStartedEventHandler a);

        void remove_SleepStarted(WCLX.IwclProximitySenderxEvents_SleepStartedEventHandler a);

        void add_Started(WCLX.IwclProximitySenderxEvents_StartedEventHandler a);

        void remove_Started(WCLX.IwclProximitySenderxEvents_StartedEventHandler a);

        void add_Stopped(WCLX.IwclProximitySenderxEvents_StoppedEventHandler a);

        void remove_Stopped(WCLX.IwclProximitySenderxEvents_StoppedEventHandler a);
    }

    /// <summary>
    /// The add and remove methods of the IwclUSBMonitorxEvents event provider, which a coclass hands on to it.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("010E8258-6F28-434D-B19A-B64CAAA47B84")]
    public interface IwclUSBMonitorxEvents_Event {
        void add_Plugged(WCLX.IwclUSBMonitorxEvents_PluggedEventHandler a);

        void remove_Plugged(WCLX.IwclUSBMonitorxEvents_PluggedEventHandler a);

        void add_Unplugged(WCLX.IwclUSBMonitorxEvents_UnpluggedEventHandler a);

        void remove_Unplugged(WCLX.IwclUSBMonitorxEvents_UnpluggedEventHandler a);
    }
}
