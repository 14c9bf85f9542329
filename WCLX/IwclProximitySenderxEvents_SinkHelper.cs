/*
 * Receives callbacks of the IwclProximitySenderxEvents interface and forwards each one to a
 * matching .NET delegate held in a public field. Each interface method checks its own delegate
 * field and, if it is set, invokes it with the same arguments. A callback whose delegate is null
 * does nothing, so a callback with no subscribers is silently ignored. The delegate fields start
 * null and can only be filled from outside the class, since the constructor sets nothing else.
 */
namespace WCLX
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Helper class to allow object client to access COM event as .net events
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IwclProximitySenderxEvents_SinkHelper : IwclProximitySenderxEvents
    {
        /// <summary>
        /// Starts at 0, and none of this class's own methods read or write it; it is public, so
        /// outside code can store a value alongside the sink.
        /// </summary>
        public int m_dwCookie;
        public IwclProximitySenderxEvents_AcceptDeviceEventHandler m_AcceptDeviceDelegate;
        public IwclProximitySenderxEvents_ConnectedEventHandler m_ConnectedDelegate;
        public IwclProximitySenderxEvents_ConnectingEventHandler m_ConnectingDelegate;
        public IwclProximitySenderxEvents_DevicesAcceptedEventHandler m_DevicesAcceptedDelegate;
        public IwclProximitySenderxEvents_DisconnectedEventHandler m_DisconnectedDelegate;
        public IwclProximitySenderxEvents_DiscoveryCompleteEventHandler m_DiscoveryCompleteDelegate;
        public IwclProximitySenderxEvents_DiscoveryStartedEventHandler m_DiscoveryStartedDelegate;
        public IwclProximitySenderxEvents_FileSendCompleteEventHandler m_FileSendCompleteDelegate;
        public IwclProximitySenderxEvents_FileSendStartEventHandler m_FileSendStartDelegate;
        public IwclProximitySenderxEvents_FilesSendCompleteEventHandler m_FilesSendCompleteDelegate;
        public IwclProximitySenderxEvents_FilesSendStartEventHandler m_FilesSendStartDelegate;
        public IwclProximitySenderxEvents_GetFileEventHandler m_GetFileDelegate;
        public IwclProximitySenderxEvents_SleepDoneEventHandler m_SleepDoneDelegate;
        public IwclProximitySenderxEvents_SleepStartedEventHandler m_SleepStartedDelegate;
        public IwclProximitySenderxEvents_StartedEventHandler m_StartedDelegate;
        public IwclProximitySenderxEvents_StoppedEventHandler m_StoppedDelegate;
        public IwclProximitySenderxEvents_ProgressEventHandler m_ProgressDelegate;


        /// <summary>
        /// Being internal, only code in the same assembly can create the sink; the explicit
        /// assignments match the fields' default values.
        /// </summary>
        internal IwclProximitySenderxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AcceptDeviceDelegate = null;
            m_ConnectedDelegate = null;
            m_ConnectingDelegate = null;
            m_DevicesAcceptedDelegate = null;
            m_DisconnectedDelegate = null;
            m_DiscoveryCompleteDelegate = null;
            m_DiscoveryStartedDelegate = null;
            m_FileSendCompleteDelegate = null;
            m_FileSendStartDelegate = null;
            m_FilesSendCompleteDelegate = null;
            m_FilesSendStartDelegate = null;
            m_GetFileDelegate = null;
            m_SleepDoneDelegate = null;
            m_SleepStartedDelegate = null;
            m_StartedDelegate = null;
            m_StoppedDelegate = null;
            m_ProgressDelegate = null;
        }

        /// <summary>
        /// Accept is passed by reference, so a handler can change the answer; with no handler, the
        /// caller gets back the value it passed. If several handlers are combined in the delegate,
        /// each runs in turn and sees the Accept left by the previous one, so the last handler's
        /// value is returned.
        /// </summary>
        public void AcceptDevice(wclBluetoothDevicex Device, ref bool Accept)
        {
            if (m_AcceptDeviceDelegate != null) m_AcceptDeviceDelegate(Device, ref Accept);
        }

        /// <summary>
        /// Error is passed through as given; this class gives its value no meaning.
        /// </summary>
        public void Connected(wclBluetoothDevicex Device, int Error)
        {
            if (m_ConnectedDelegate != null) m_ConnectedDelegate(Device, Error);
        }

        public void Connecting(wclBluetoothDevicex Device)
        {
            if (m_ConnectingDelegate != null) m_ConnectingDelegate(Device);
        }

        /// <summary>
        /// The collection object is forwarded as the same reference; nothing here copies or
        /// inspects it.
        /// </summary>
        public void DevicesAccepted(wclBluetoothDevicesx Devices)
        {
            if (m_DevicesAcceptedDelegate != null) m_DevicesAcceptedDelegate(Devices);
        }

        public void Disconnected(wclBluetoothDevicex Device)
        {
            if (m_DisconnectedDelegate != null) m_DisconnectedDelegate(Device);
        }

        public void DiscoveryComplete(wclBluetoothDevicesx Devices)
        {
            if (m_DiscoveryCompleteDelegate != null) m_DiscoveryCompleteDelegate(Devices);
        }

        /// <summary>
        /// Parameterless callbacks like this one only signal that something happened; the handler
        /// gets no data from this class.
        /// </summary>
        public void DiscoveryStarted()
        {
            if (m_DiscoveryStartedDelegate != null) m_DiscoveryStartedDelegate();
        }

        public void FileSendComplete(wclBluetoothDevicex Device, string FileName, int Error)
        {
            if (m_FileSendCompleteDelegate != null) m_FileSendCompleteDelegate(Device, FileName, Error);
        }

        public void FileSendStart(wclBluetoothDevicex Device, string FileName)
        {
            if (m_FileSendStartDelegate != null) m_FileSendStartDelegate(Device, FileName);
        }

        public void FilesSendComplete(wclBluetoothDevicex Device)
        {
            if (m_FilesSendCompleteDelegate != null) m_FilesSendCompleteDelegate(Device);
        }

        public void FilesSendStart(wclBluetoothDevicex Device)
        {
            if (m_FilesSendStartDelegate != null) m_FilesSendStartDelegate(Device);
        }

        /// <summary>
        /// FileName and More are by reference so the handler can supply the file to send and say
        /// whether more files follow; with no handler both return unchanged.
        /// </summary>
        public void GetFile(ref string FileName, ref bool More)
        {
            // With several handlers combined, each sees the FileName and More values left by the
            // one before, so the last handler's values reach the caller.
            if (m_GetFileDelegate != null) m_GetFileDelegate(ref FileName, ref More);
        }

        public void SleepDone()
        {
            if (m_SleepDoneDelegate != null) m_SleepDoneDelegate();
        }

        public void SleepStarted()
        {
            if (m_SleepStartedDelegate != null) m_SleepStartedDelegate();
        }

        public void Started()
        {
            if (m_StartedDelegate != null) m_StartedDelegate();
        }

        public void Stopped()
        {
            if (m_StoppedDelegate != null) m_StoppedDelegate();
        }

        /// <summary>
        /// Position and Size are forwarded exactly as received, with no check that Position stays
        /// within Size and no conversion of units.
        /// </summary>
        public void Progress(wclBluetoothDevicex Device, string FileName, int Position, int Size)
        {
            if (m_ProgressDelegate != null) m_ProgressDelegate(Device, FileName, Position, Size);
        }
    }
}
