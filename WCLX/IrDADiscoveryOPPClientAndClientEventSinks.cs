/*
 * Wraps three COM event sources (IrDA discovery, OPP client and client) in .NET events by way of
 * the COM connection point protocol. For each source, an event provider keeps the container object
 * it was built with, looks up the connection point the first time a handler is added, and advises
 * it with one new sink helper per handler. The source then calls the sink helper's interface
 * methods, and each helper forwards the call to the single delegate it holds. Removing a handler
 * unadvises its sink, and removing the last sink releases the connection point. All changes to a
 * provider's state happen under a lock on the provider itself.
 */
namespace WCLX {

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;


    /// <summary>
    /// Receives IrDA discovery events from COM and forwards each one to a delegate. A provider sets
    /// only one of the two delegate fields per instance, so the other event reaching this helper is
    /// ignored by its null check.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IwclIrDADiscoveryxEvents_SinkHelper : WCLX.IwclIrDADiscoveryxEvents {

        /// <summary>
        /// Set by add_DiscoveryStarted. It is compared with Equals in remove_DiscoveryStarted to
        /// find this helper again.
        /// </summary>
        public IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler m_DiscoveryStartedDelegate;

        public IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler m_DiscoveryCompleteDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. It is the only key Unadvise
        /// accepts, so it must stay paired with the helper it came from.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. It does nothing when this helper was advised for the other
        /// event.
        /// </summary>
        public void DiscoveryStarted() {
            if ((m_DiscoveryStartedDelegate != null)) {
                m_DiscoveryStartedDelegate();
            }
        }

        /// <summary>
        /// Passes the devices object from the COM source to the handler unchanged.
        /// </summary>
        public void DiscoveryComplete(WCLX.wclIrDADevicesx aDevices) {
            if ((m_DiscoveryCompleteDelegate != null)) {
                m_DiscoveryCompleteDelegate(aDevices);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the providers, creates helpers. The
        /// cookie stays 0 until the provider stores the value Advise returned.
        /// </summary>
        internal IwclIrDADiscoveryxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_DiscoveryStartedDelegate = null;
            m_DiscoveryCompleteDelegate = null;
        }
    }

    /// <summary>
    /// Implements the discovery events for a COM object by managing one connection point and a list
    /// of advised sink helpers.
    /// </summary>
    internal sealed class IwclIrDADiscoveryxEvents_EventProvider : IwclIrDADiscoveryxEvents_Event, IDisposable {

        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up
        /// the connection point again after it has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every advised helper, each with its cookie. It is null before the first add and
        /// after the last remove or Dispose, and it is non-null exactly when m_ConnectionPoint is.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Add methods test it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock, when no connection point is held. It starts a fresh, empty
        /// helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint cp = null;
            // Interface ID passed to FindConnectionPoint to select the discovery events connection
            // point in the container.
            Guid eventsIid = new System.Guid("d9b5f901-dafe-49f3-a405-ea10049ce036");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out cp);
            m_ConnectionPoint = cp;
            // Any list left over from an earlier connection has already been set to null when the
            // connection point was released, so starting a new one loses no helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds one COM connection per call. Adding the same handler twice makes two helpers and
        /// two advises, so the handler runs twice for each event.
        /// </summary>
        public void add_DiscoveryStarted(IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler h) {
            lock (this) {
                // The connection point is fetched lazily on the first add, or again after the last
                // remove or Dispose released it.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclIrDADiscoveryxEvents_SinkHelper eventSinkHelper = new WCLX.IwclIrDADiscoveryxEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so the list holds only
                // sinks the source accepted.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DiscoveryStartedDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first helper whose started delegate equals h, then unadvises and drops it. A
        /// handler that was never added, or was already removed, leaves everything unchanged.
        /// </summary>
        public void remove_DiscoveryStarted(IwclIrDADiscoveryxEvents_DiscoveryStartedEventHandler h) {
            lock (this) {
                // Null means nothing is connected, so there is nothing to remove.
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is read before any removal. Because the loop breaks right after
                // RemoveAt, the stale count never indexes past the end.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclIrDADiscoveryxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclIrDADiscoveryxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method on the same object matches. Helpers advised for the
                        // complete event have a null field here and are skipped.
                        if (((eventSinkHelper.m_DiscoveryStartedDelegate != null) 
                                    && eventSinkHelper.m_DiscoveryStartedDelegate.Equals(h))) {
                            // Example: helpers [A(cookie c1), B(c2)] and remove B. Index 0 does
                            // not match, index 1 matches, RemoveAt(1) and Unadvise(c2) run, and
                            // count is 2, so the connection point stays.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // When count is 1, the helper just removed was the only one left. The
                            // connection point is released, and a later add starts over through
                            // Init.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed per call. If a handler was added twice,
                            // it takes two removes to detach it fully.
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Same scheme as add_DiscoveryStarted, but the new helper carries only the complete
        /// delegate.
        /// </summary>
        public void add_DiscoveryComplete(IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclIrDADiscoveryxEvents_SinkHelper eventSinkHelper = new WCLX.IwclIrDADiscoveryxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DiscoveryCompleteDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matches on the complete delegate only, so a started handler is never removed by this
        /// call even if it is the same delegate object.
        /// </summary>
        public void remove_DiscoveryComplete(IwclIrDADiscoveryxEvents_DiscoveryCompleteEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclIrDADiscoveryxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclIrDADiscoveryxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DiscoveryCompleteDelegate != null) 
                                    && eventSinkHelper.m_DiscoveryCompleteDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if the object is not a connection
        /// point container. No connection is made until the first add.
        /// </summary>
        public IwclIrDADiscoveryxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Safe to call more than once. After the first call, m_ConnectionPoint is null and the
        /// body is skipped.
        /// </summary>
        public void Dispose() {
            lock (this) {
                // Every sink still advised is unadvised and the connection point released,
                // as the last remove does.
                if ((m_ConnectionPoint != null)) {
                    // Unadvises the remaining helpers in the order they were added.
                    foreach (WCLX.IwclIrDADiscoveryxEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Called outside the lock, after the state has been cleared.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the five OPP client events. As with the discovery helper, only the delegate for the
    /// event it was advised for is set, so the other four calls arriving here do nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IwclOPPClientxEvents_SinkHelper : WCLX.IwclOPPClientxEvents {

        public IwclOPPClientxEvents_CompleteEventHandler m_CompleteDelegate;

        public IwclOPPClientxEvents_ProgressEventHandler m_ProgressDelegate;

        public IwclOPPClientxEvents_StartedEventHandler m_StartedDelegate;

        public IwclOPPClientxEvents_ConnectEventHandler m_ConnectDelegate;

        public IwclOPPClientxEvents_DisconnectEventHandler m_DisconnectDelegate;

        /// <summary>
        /// Advise cookie, filled in by the provider right after Advise, and passed back to Unadvise
        /// when this helper is removed or disposed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the error code and the operation object from the source as they were received.
        /// </summary>
        public void Complete(int aErrCode, WCLX.wclOBEXOperationx aOperationx) {
            if ((m_CompleteDelegate != null)) {
                m_CompleteDelegate(aErrCode, aOperationx);
            }
        }

        /// <summary>
        /// Both counts are forwarded unchanged. This code does not check or scale them.
        /// </summary>
        public void Progress(int aCompleted, int aTotal) {
            if ((m_ProgressDelegate != null)) {
                m_ProgressDelegate(aCompleted, aTotal);
            }
        }

        public void Started(WCLX.wclOBEXOperationx aOperationx) {
            if ((m_StartedDelegate != null)) {
                m_StartedDelegate(aOperationx);
            }
        }

        public void Connect(int aErrCode) {
            if ((m_ConnectDelegate != null)) {
                m_ConnectDelegate(aErrCode);
            }
        }

        public void Disconnect() {
            if ((m_DisconnectDelegate != null)) {
                m_DisconnectDelegate();
            }
        }

        /// <summary>
        /// Starts with no delegates. The provider sets exactly one delegate after Advise succeeds.
        /// </summary>
        internal IwclOPPClientxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_CompleteDelegate = null;
            m_ProgressDelegate = null;
            m_StartedDelegate = null;
            m_ConnectDelegate = null;
            m_DisconnectDelegate = null;
        }
    }

    /// <summary>
    /// Connection point provider for the OPP client events. It works like the discovery provider,
    /// with five add/remove pairs sharing one helper list and one connection point.
    /// </summary>
    internal sealed class IwclOPPClientxEvents_EventProvider : IwclOPPClientxEvents_Event, IDisposable {

        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Interface ID for the OPP client events. It is looked up in the same container each time
        /// the provider reconnects.
        /// </summary>
        private void Init() {
            IConnectionPoint cp = null;
            Guid eventsIid = new System.Guid("fdb46744-0167-46cb-a5aa-2e2e018363e8");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each handler gets its own sink and cookie. Its registration is independent of the other
        /// four OPP events.
        /// </summary>
        public void add_Complete(IwclOPPClientxEvents_CompleteEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclOPPClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CompleteDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Searches only the complete delegates. Helpers for progress, started, connect or
        /// disconnect in the same list are passed over because this field is null in them.
        /// </summary>
        public void remove_Complete(IwclOPPClientxEvents_CompleteEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclOPPClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_CompleteDelegate != null) 
                                    && eventSinkHelper.m_CompleteDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count includes helpers for all five events. Example: one
                            // complete helper and one progress helper give a count of 2, so
                            // removing the complete handler keeps the connection point for
                            // progress.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Progress handlers share the same connection point and list as the other four events.
        /// </summary>
        public void add_Progress(IwclOPPClientxEvents_ProgressEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclOPPClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ProgressDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes the earliest matching progress helper only. A handler that does not match leaves
        /// the list and connection as they were.
        /// </summary>
        public void remove_Progress(IwclOPPClientxEvents_ProgressEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclOPPClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ProgressDelegate != null) 
                                    && eventSinkHelper.m_ProgressDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Same lazy Init and one-sink-per-handler pattern as add_Complete.
        /// </summary>
        public void add_Started(IwclOPPClientxEvents_StartedEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclOPPClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_StartedDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// The connection point is released only when the helper removed was the last one of any
        /// event type.
        /// </summary>
        public void remove_Started(IwclOPPClientxEvents_StartedEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclOPPClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_StartedDelegate != null) 
                                    && eventSinkHelper.m_StartedDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Registers a connect handler. Connect results reach it through the sink's Connect method,
        /// which passes the error code through.
        /// </summary>
        public void add_Connect(IwclOPPClientxEvents_ConnectEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclOPPClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ConnectDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matches by delegate equality on the connect field only.
        /// </summary>
        public void remove_Connect(IwclOPPClientxEvents_ConnectEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclOPPClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ConnectDelegate != null) 
                                    && eventSinkHelper.m_ConnectDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Adds a disconnect handler through its own advise connection.
        /// </summary>
        public void add_Disconnect(IwclOPPClientxEvents_DisconnectEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclOPPClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DisconnectDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Once the list is null, after the last remove or Dispose, this returns early without
        /// touching COM.
        /// </summary>
        public void remove_Disconnect(IwclOPPClientxEvents_DisconnectEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclOPPClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DisconnectDelegate != null) 
                                    && eventSinkHelper.m_DisconnectDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Keeps the container for later lookups. It does not advise anything until a handler is
        /// added.
        /// </summary>
        public IwclOPPClientxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Releases all OPP sinks at once, whichever events they were registered for.
        /// </summary>
        public void Dispose() {
            lock (this) {
                // Every sink still advised is unadvised and the connection point released,
                // as the last remove does.
                if ((m_ConnectionPoint != null)) {
                    foreach (WCLX.IwclOPPClientxEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the client connect, disconnect and data events. Each instance forwards only the one
    /// event whose delegate the provider set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IwclClientxEvents_SinkHelper : WCLX.IwclClientxEvents {

        public IwclClientxEvents_ConnectEventHandler m_ConnectDelegate;

        public IwclClientxEvents_DisconnectEventHandler m_DisconnectDelegate;

        public IwclClientxEvents_DataEventHandler m_DataDelegate;

        public int m_dwCookie;

        public void Connect(int aErrCode) {
            if ((m_ConnectDelegate != null)) {
                m_ConnectDelegate(aErrCode);
            }
        }

        public void Disconnect() {
            if ((m_DisconnectDelegate != null)) {
                m_DisconnectDelegate();
            }
        }

        /// <summary>
        /// The buffer is passed through as System.Array. Its element type and length are whatever
        /// the COM source supplied.
        /// </summary>
        public void Data(System.Array aBuffer) {
            if ((m_DataDelegate != null)) {
                m_DataDelegate(aBuffer);
            }
        }

        internal IwclClientxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ConnectDelegate = null;
            m_DisconnectDelegate = null;
            m_DataDelegate = null;
        }
    }

    /// <summary>
    /// Third provider with the same lifecycle: connect lazily, use one helper per handler, release
    /// when the last handler is removed or on Dispose.
    /// </summary>
    internal sealed class IwclClientxEvents_EventProvider : IwclClientxEvents_Event, IDisposable {

        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Interface ID for the client events connection point.
        /// </summary>
        private void Init() {
            IConnectionPoint cp = null;
            Guid eventsIid = new System.Guid("0a4b006e-476c-412d-adba-add0fc4c7dc7");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out cp);
            m_ConnectionPoint = cp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds a connect handler. Adding it again creates a second sink, so it is called twice for
        /// each event.
        /// </summary>
        public void add_Connect(IwclClientxEvents_ConnectEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ConnectDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one connect registration. The connection point survives while any other client
        /// helper remains.
        /// </summary>
        public void remove_Connect(IwclClientxEvents_ConnectEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_ConnectDelegate != null) 
                                    && eventSinkHelper.m_ConnectDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Disconnect handlers follow the same add path as connect and data.
        /// </summary>
        public void add_Disconnect(IwclClientxEvents_DisconnectEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DisconnectDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Skips helpers registered for connect or data, whose disconnect field is null.
        /// </summary>
        public void remove_Disconnect(IwclClientxEvents_DisconnectEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DisconnectDelegate != null) 
                                    && eventSinkHelper.m_DisconnectDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Each data handler gets its own sink, so every handler receives each buffer the source
        /// delivers.
        /// </summary>
        public void add_Data(IwclClientxEvents_DataEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = new WCLX.IwclClientxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DataDelegate = h;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Example: with a single data helper, count is 1, so after Unadvise the connection point
        /// is released and the list set to null.
        /// </summary>
        public void remove_Data(IwclClientxEvents_DataEventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if ((0 < count)) {
                    do {
                        WCLX.IwclClientxEvents_SinkHelper eventSinkHelper = ((WCLX.IwclClientxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_DataDelegate != null) 
                                    && eventSinkHelper.m_DataDelegate.Equals(h))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        ++index;
                    }
                    while ((index < count));
                }
            }
        }

        /// <summary>
        /// Stores the container only. The cast fails at once for an object that does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IwclClientxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Tears down every client sink still advised. Later add calls reconnect through Init.
        /// </summary>
        public void Dispose() {
            lock (this) {
                // Every sink still advised is unadvised and the connection point released,
                // as the last remove does.
                if ((m_ConnectionPoint != null)) {
                    foreach (WCLX.IwclClientxEvents_SinkHelper eventSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
