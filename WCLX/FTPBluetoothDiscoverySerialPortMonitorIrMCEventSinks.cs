/*
 * Connects .NET event handlers to the COM connection points of FTP client, Bluetooth discovery,
 * serial port monitor and IrMC sync client objects. For each supported event, an add_ call locks
 * the provider, looks up the connection point on first use, and calls Advise with a new sink
 * helper that holds the handler and the cookie Advise returns. A remove_ call finds the first
 * helper whose delegate equals the handler, Unadvises its cookie, and releases the connection
 * point once the list becomes empty. Dispose Unadvises every remaining cookie. When the COM source
 * raises an event, the helper forwards it to whichever stored delegate is not null.
 */
namespace WCLX {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event subscription contract for the FTP client, with one add_/remove_ pair per event;
    /// ComVisible(false) keeps it out of COM, and the provider below turns each call into its own
    /// connection-point registration.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0E85CE13-53BC-43D9-826F-8191A669A7E6")]
    public interface IwclFTPClientxEvents_Event {
        
        void add_Complete(WCLX.IwclFTPClientxEvents_CompleteEventHandler a);
        
        void remove_Complete(WCLX.IwclFTPClientxEvents_CompleteEventHandler a);
        
        void add_Progress(WCLX.IwclFTPClientxEvents_ProgressEventHandler a);
        
        void remove_Progress(WCLX.IwclFTPClientxEvents_ProgressEventHandler a);
        
        void add_Started(WCLX.IwclFTPClientxEvents_StartedEventHandler a);
        
        void remove_Started(WCLX.IwclFTPClientxEvents_StartedEventHandler a);
        
        void add_Connect(WCLX.IwclFTPClientxEvents_ConnectEventHandler a);
        
        void remove_Connect(WCLX.IwclFTPClientxEvents_ConnectEventHandler a);
        
        void add_Disconnect(WCLX.IwclFTPClientxEvents_DisconnectEventHandler a);
        
        void remove_Disconnect(WCLX.IwclFTPClientxEvents_DisconnectEventHandler a);
        
        void add_DirComplete(WCLX.IwclFTPClientxEvents_DirCompleteEventHandler a);
        
        void remove_DirComplete(WCLX.IwclFTPClientxEvents_DirCompleteEventHandler a);
        
        void add_GetComplete(WCLX.IwclFTPClientxEvents_GetCompleteEventHandler a);
        
        void remove_GetComplete(WCLX.IwclFTPClientxEvents_GetCompleteEventHandler a);
    }
    
    /// <summary>
    /// Turns add_/remove_ calls for FTP client events into Advise/Unadvise calls on one shared
    /// connection point. That connection point is found lazily and released again when the last
    /// subscription goes away or Dispose runs.
    /// </summary>
    [ComVisible(false)]
    internal sealed class IwclFTPClientxEvents_EventProvider : IwclFTPClientxEvents_Event, IDisposable {
        
        /// <summary>
        /// Set once by the constructor and read only by Init to locate the connection point;
        /// nothing here releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, each holding its own cookie. It is null before the
        /// first add, and again after the last remove or after Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means "not initialised": every add_ method calls Init when it finds null here, and
        /// remove/Dispose set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point and creates an empty helper list; callers hold the
        /// monitor, so it runs once per initialise/release cycle.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // A fixed byte table chooses which outgoing interface the container is asked for;
            // under COM connection-point rules, the sink helpers later passed to Advise must
            // implement that interface.
            System.Guid TempGUID = new System.Guid(new byte[] {
                        19, 206, 133, 14, 188, 83, 217, 67, 130, 111, 129, 145, 166, 105, 167, 230});
            // ComTypes.FindConnectionPoint is not PreserveSig, so a failing HRESULT throws here.
            // Because the field is assigned only afterwards, it stays null, and the next add_
            // tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh list, because the previous one was set to null when the connection point was
            // released.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call makes a separate COM registration. Three add_Complete calls give three
        /// helpers, three Advise calls and three cookies, and the COM source calls every one of
        /// them.
        /// </summary>
        public void add_Complete(WCLX.IwclFTPClientxEvents_CompleteEventHandler a) {
            // Locking the provider instance makes add/remove/Dispose run one at a time, so Init
            // cannot run twice and the list and connection point always change together.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                // Advise hands the helper to the COM source, which will call every event method on
                // it; only the Complete delegate is set below, so the helper's other methods do
                // nothing.
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                // The cookie is kept so that remove_Complete or Dispose can Unadvise exactly this
                // registration and no other.
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_CompleteDelegate = a;
                // The helper is recorded only after Advise succeeds; if Advise throws, nothing is
                // added and the finally block still releases the monitor.
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one registration per call: the first helper, in add order, whose
        /// Complete delegate equals a. If the same handler was added twice, it takes two remove
        /// calls to stop both.
        /// </summary>
        public void remove_Complete(WCLX.IwclFTPClientxEvents_CompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null before any add, after the last handler has been removed, or after Dispose;
                // in these cases, and when nothing matches, the call does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    // The count is read once before the loop. This works because the loop breaks
                    // straight after RemoveAt, so the shifted list is never indexed again.
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        // Helpers made by the other add_ methods leave this field null and are
                        // skipped. Delegate Equals compares target and method, so a new delegate
                        // built from the same method on the same object still matches.
                        if (((TempSinkHelper.m_CompleteDelegate != null) 
                                    && TempSinkHelper.m_CompleteDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            // Unadvise runs before any release, because it needs the connection
                            // point to still be live.
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // TempCount was taken before RemoveAt, so a value of 1 means the list
                            // is now empty. Example: with helpers [Complete, Progress], removing
                            // Progress sees 2 and keeps the connection point; removing Complete
                            // afterwards sees 1 and releases it.
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting both fields to null makes the next add_ call run Init
                                // again and get a new connection point and list.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_Complete, but the new helper's only delegate is the Progress handler, so
        /// this registration forwards Progress calls and ignores every other event.
        /// </summary>
        public void add_Progress(WCLX.IwclFTPClientxEvents_ProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                // The cookie is already stored by this point; an event arriving before this
                // assignment finds a null delegate and is dropped by the helper's null check.
                TempSinkHelper.m_ProgressDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only helpers created by add_Progress have m_ProgressDelegate set. Example: with
        /// [Complete h1, Progress h2, Progress h2], the loop skips index 0, removes index 1 and
        /// stops, leaving one Progress registration.
        /// </summary>
        public void remove_Progress(WCLX.IwclFTPClientxEvents_ProgressEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_ProgressDelegate != null) 
                                    && TempSinkHelper.m_ProgressDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // With more than one helper before the removal, the connection point
                            // stays open for the others.
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a Started handler through its own helper and cookie; the first add on an
        /// uninitialised provider also performs the connection-point lookup.
        /// </summary>
        public void add_Started(WCLX.IwclFTPClientxEvents_StartedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                // Only the Started field is filled, so this sink reacts to no other event.
                TempSinkHelper.m_StartedDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A handler that was never added, or was already removed, matches nothing, and the call
        /// leaves the list and connection point unchanged.
        /// </summary>
        public void remove_Started(WCLX.IwclFTPClientxEvents_StartedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_StartedDelegate != null) 
                                    && TempSinkHelper.m_StartedDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // This branch also runs when helpers for other events were in the
                            // list, if this removal empties it; the check is on the total count,
                            // not the count per event.
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a Connect handler, using the same lock, lazy Init, Advise, then record sequence as
        /// the other add_ methods.
        /// </summary>
        public void add_Connect(WCLX.IwclFTPClientxEvents_ConnectEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                // The helper now forwards Connect notifications to a; its other delegate fields
                // stay null from construction.
                TempSinkHelper.m_ConnectDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Looks for the first helper whose Connect delegate equals a, then Unadvises it and drops
        /// it from the list.
        /// </summary>
        public void remove_Connect(WCLX.IwclFTPClientxEvents_ConnectEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_ConnectDelegate != null) 
                                    && TempSinkHelper.m_ConnectDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            // Unadvise comes after RemoveAt; if it throws, the helper is already
                            // out of the list while its COM registration may still be in place.
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Disconnect handler with a dedicated helper and Advise cookie.
        /// </summary>
        public void add_Disconnect(WCLX.IwclFTPClientxEvents_DisconnectEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_DisconnectDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one Disconnect registration; if it was the last helper of any kind, it also
        /// releases the connection point.
        /// </summary>
        public void remove_Disconnect(WCLX.IwclFTPClientxEvents_DisconnectEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_DisconnectDelegate != null) 
                                    && TempSinkHelper.m_DisconnectDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DirComplete handler. Each subscription costs one Advise call on the shared
        /// connection point.
        /// </summary>
        public void add_DirComplete(WCLX.IwclFTPClientxEvents_DirCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_DirCompleteDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first DirComplete registration equal to a; the other entries keep their
        /// order.
        /// </summary>
        public void remove_DirComplete(WCLX.IwclFTPClientxEvents_DirCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_DirCompleteDelegate != null) 
                                    && TempSinkHelper.m_DirCompleteDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a GetComplete handler through a new helper whose only delegate is a.
        /// </summary>
        public void add_GetComplete(WCLX.IwclFTPClientxEvents_GetCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = new WCLX.IwclFTPClientxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_GetCompleteDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one GetComplete registration. Because TempCount is read before removal, a list
        /// holding just this helper ends up fully released.
        /// </summary>
        public void remove_GetComplete(WCLX.IwclFTPClientxEvents_GetCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclFTPClientxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_GetCompleteDelegate != null) 
                                    && TempSinkHelper.m_GetCompleteDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts the source object; no COM call happens until the first add_. An object that
        /// does not support IConnectionPointContainer makes this cast throw InvalidCastException.
        /// </summary>
        public IwclFTPClientxEvents_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Unadvises every remaining cookie, then releases the connection point. A second call, or
        /// a call before any add, finds it null and does nothing.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    // Walks the list in add order without changing it; the whole list is dropped
                    // afterwards.
                    foreach (WCLX.IwclFTPClientxEvents_SinkHelper TempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The provider can still be used after Dispose: a later add_ finds the
                    // connection point null and initialises again.
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs outside the lock, after the monitor has been released.
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Subscription contract for the two Bluetooth discovery events; like the FTP contract, it is
    /// hidden from COM.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("99773FAA-C1C6-419E-B2A4-5CE90E82D62A")]
    public interface IwclBluetoothDiscoveryxEvents_Event {
        
        void add_DiscoveryStarted(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a);
        
        void remove_DiscoveryStarted(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a);
        
        void add_DiscoveryComplete(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a);
        
        void remove_DiscoveryComplete(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a);
    }
    
    /// <summary>
    /// Connection-point bridge for Bluetooth discovery events. It follows the same lazy init,
    /// one-helper-per-handler, release-on-empty scheme as the FTP provider.
    /// </summary>
    [ComVisible(false)]
    internal sealed class IwclBluetoothDiscoveryxEvents_EventProvider : IwclBluetoothDiscoveryxEvents_Event, IDisposable {
        
        /// <summary>
        /// Used only by Init to find the discovery connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds IwclBluetoothDiscoveryxEvents_SinkHelper instances only, and Dispose casts each
        /// element to that type.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and again after the last remove or after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Uses its own byte table, so it finds the discovery connection point rather than the FTP
        /// one.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid TempGUID = new System.Guid(new byte[] {
                        170, 63, 119, 153, 198, 193, 158, 65, 178, 164, 92, 233, 14, 130, 214, 42});
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers a DiscoveryStarted handler: it initialises if needed, Advises a new discovery
        /// helper, then stores the cookie and delegate.
        /// </summary>
        public void add_DiscoveryStarted(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper TempSinkHelper = new WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper();
                int TempCookie;
                // The source will also call DiscoveryComplete on this helper, which does nothing
                // because that delegate stays null.
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_DiscoveryStartedDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose DiscoveryStarted delegate equals a; helpers for
        /// DiscoveryComplete are skipped.
        /// </summary>
        public void remove_DiscoveryStarted(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_DiscoveryStartedDelegate != null) 
                                    && TempSinkHelper.m_DiscoveryStartedDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            // Example: one DiscoveryStarted and one DiscoveryComplete helper give
                            // TempCount 2, so removing either one keeps the connection point, and
                            // removing the second one releases it.
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a DiscoveryComplete handler on its own Advise cookie.
        /// </summary>
        public void add_DiscoveryComplete(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper TempSinkHelper = new WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper();
                int TempCookie;
                m_ConnectionPoint.Advise(TempSinkHelper, out TempCookie);
                TempSinkHelper.m_dwCookie = TempCookie;
                TempSinkHelper.m_DiscoveryCompleteDelegate = a;
                m_aEventSinkHelpers.Add(TempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DiscoveryComplete registration; adding the same handler twice needs two
        /// calls to remove it fully.
        /// </summary>
        public void remove_DiscoveryComplete(WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler a) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int TempCount = m_aEventSinkHelpers.Count;
                    for (int Ctr = 0; (Ctr < TempCount); Ctr = (Ctr + 1)) {
                        WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper TempSinkHelper = ((WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper)(m_aEventSinkHelpers[Ctr]));
                        if (((TempSinkHelper.m_DiscoveryCompleteDelegate != null) 
                                    && TempSinkHelper.m_DiscoveryCompleteDelegate.Equals(a))) {
                            m_aEventSinkHelpers.RemoveAt(Ctr);
                            m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                            if ((TempCount <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the source as a connection point container; the lookup is deferred to the first
        /// add_ call.
        /// </summary>
        public IwclBluetoothDiscoveryxEvents_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Disconnects every remaining discovery helper and releases the connection point; it is
        /// safe to call again because of the null check.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    foreach (WCLX.IwclBluetoothDiscoveryxEvents_SinkHelper TempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// COM-callable sink for discovery events. ClassInterface None exposes only the implemented
    /// event interface to COM, and FHidden marks it hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IwclBluetoothDiscoveryxEvents_SinkHelper : IwclBluetoothDiscoveryxEvents {
        
        /// <summary>
        /// Called by DiscoveryStarted when not null; public so the provider can set it after
        /// Advise.
        /// </summary>
        public WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryStartedEventHandler m_DiscoveryStartedDelegate;
        
        /// <summary>
        /// Receives both the radio and the device collection reported by DiscoveryComplete.
        /// </summary>
        public WCLX.IwclBluetoothDiscoveryxEvents_DiscoveryCompleteEventHandler m_DiscoveryCompleteDelegate;
        
        /// <summary>
        /// Zero until the provider stores the cookie returned by Advise; it is needed to Unadvise
        /// this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes Radio on unchanged; with no delegate set, the notification is silently ignored.
        /// </summary>
        public void DiscoveryStarted(WCLX.wclBluetoothRadiox Radio) {
            if ((m_DiscoveryStartedDelegate != null)) {
                m_DiscoveryStartedDelegate(Radio);
            }
        }
        
        /// <summary>
        /// Forwards both arguments in the order they arrive, without checking them.
        /// </summary>
        public void DiscoveryComplete(WCLX.wclBluetoothRadiox Radio, WCLX.wclBluetoothDevicesx Devices) {
            if ((m_DiscoveryCompleteDelegate != null)) {
                m_DiscoveryCompleteDelegate(Radio, Devices);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create helpers; all fields start empty.
        /// </summary>
        internal IwclBluetoothDiscoveryxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_DiscoveryStartedDelegate = null;
            m_DiscoveryCompleteDelegate = null;
        }
    }
    
    /// <summary>
    /// Event contract for the serial port monitor; it declares no add/remove members.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00224E2C-07DD-47F4-BEA8-A189CB54135A")]
    public interface IwclSerialPortMonitorxEvents_Event {
    }
    
    /// <summary>
    /// Owns a connection point and helper list with the same lifetime rules as the other providers,
    /// but defines no subscription methods.
    /// </summary>
    [ComVisible(false)]
    internal sealed class IwclSerialPortMonitorxEvents_EventProvider : IwclSerialPortMonitorxEvents_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the serial port monitor connection point with its own byte table and creates an
        /// empty helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid TempGUID = new System.Guid(new byte[] {
                        44, 78, 34, 0, 221, 7, 244, 71, 190, 168, 161, 137, 203, 84, 19, 90});
            m_ConnectionPointContainer.FindConnectionPoint(ref TempGUID, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Keeps the source object as a connection point container without contacting it.
        /// </summary>
        public IwclSerialPortMonitorxEvents_EventProvider(object a) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        
        /// <summary>
        /// Acts only when a connection point has been set; it then Unadvises each stored cookie and
        /// releases the connection point.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    // Elements are cast to the serial port monitor helper type, so the list must
                    // contain only those helpers.
                    foreach (WCLX.IwclSerialPortMonitorxEvents_SinkHelper TempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(TempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink object for serial port monitor events; it carries only the Advise cookie and forwards
    /// no delegates.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IwclSerialPortMonitorxEvents_SinkHelper : IwclSerialPortMonitorxEvents {
        
        /// <summary>
        /// Holds the cookie from Advise so the registration can be undone.
        /// </summary>
        public int m_dwCookie;
        
        internal IwclSerialPortMonitorxEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Subscription contract for the six IrMC sync client events, hidden from COM like the others.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("B0AAA9BF-8E7E-004F-829C-BB9486B357E3")]
    public interface IwclIrMCSyncClientxEvents_Event {
        
        void add_GetComplete(WCLX.IwclIrMCSyncClientxEvents_GetCompleteEventHandler a);
        
        void remove_GetComplete(WCLX.IwclIrMCSyncClientxEvents_GetCompleteEventHandler a);
        
        void add_Complete(WCLX.IwclIrMCSyncClientxEvents_CompleteEventHandler a);
        
        void remove_Complete(WCLX.IwclIrMCSyncClientxEvents_CompleteEventHandler a);
        
        void add_Progress(WCLX.IwclIrMCSyncClientxEvents_ProgressEventHandler a);
        
        void remove_Progress(WCLX.IwclIrMCSyncClientxEvents_ProgressEventHandler a);
        
        void add_Started(WCLX.IwclIrMCSyncClientxEvents_StartedEventHandler a);
        
        void remove_Started(WCLX.IwclIrMCSyncClientxEvents_StartedEventHandler a);
        
        void add_Connect(WCLX.IwclIrMCSyncClientxEvents_ConnectEventHandler a);
        
        void remove_Connect(WCLX.IwclIrMCSyncClientxEvents_ConnectEventHandler a);
        
        void add_Disconnect(WCLX.IwclIrMCSyncClientxEvents_DisconnectEventHandler a);
        
        void remove_Disconnect(WCLX.IwclIrMCSyncClientxEvents_DisconnectEventHandler a);
    }
    
    /// <summary>
    /// COM-callable sink for IrMC sync client events, with one public delegate field per event;
    /// each event method calls its delegate only when that delegate is set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IwclIrMCSyncClientxEvents_SinkHelper : IwclIrMCSyncClientxEvents {
        
        /// <summary>
        /// Public fields, so whoever creates the helper sets the one delegate it needs; any field
        /// left null makes the matching event a no-op.
        /// </summary>
        public WCLX.IwclIrMCSyncClientxEvents_GetCompleteEventHandler m_GetCompleteDelegate;
        
        public WCLX.IwclIrMCSyncClientxEvents_CompleteEventHandler m_CompleteDelegate;
        
        public WCLX.IwclIrMCSyncClientxEvents_ProgressEventHandler m_ProgressDelegate;
        
        public WCLX.IwclIrMCSyncClientxEvents_StartedEventHandler m_StartedDelegate;
        
        public WCLX.IwclIrMCSyncClientxEvents_ConnectEventHandler m_ConnectDelegate;
        
        public WCLX.IwclIrMCSyncClientxEvents_DisconnectEventHandler m_DisconnectDelegate;
        
        /// <summary>
        /// Zero until set from the Advise result; it identifies this sink when Unadvise is called.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards Result and the System.Array as received, without copying or checking them.
        /// </summary>
        public void GetComplete(int Result, System.Array AObject) {
            if ((m_GetCompleteDelegate != null)) {
                m_GetCompleteDelegate(Result, AObject);
            }
        }
        
        /// <summary>
        /// Passes on the error code and the operation exactly as the COM source supplied them.
        /// </summary>
        public void Complete(int Error, WCLX.wclOBEXOperationx Operation) {
            if ((m_CompleteDelegate != null)) {
                m_CompleteDelegate(Error, Operation);
            }
        }
        
        /// <summary>
        /// Position and Size go through unchanged; no ratio or range is computed here.
        /// </summary>
        public void Progress(int Position, int Size) {
            if ((m_ProgressDelegate != null)) {
                m_ProgressDelegate(Position, Size);
            }
        }
        
        /// <summary>
        /// Forwards the operation object that is starting.
        /// </summary>
        public void Started(WCLX.wclOBEXOperationx Operation) {
            if ((m_StartedDelegate != null)) {
                m_StartedDelegate(Operation);
            }
        }
        
        /// <summary>
        /// Passes on the connect error code as is; this code does not interpret the value.
        /// </summary>
        public void Connect(int Error) {
            if ((m_ConnectDelegate != null)) {
                m_ConnectDelegate(Error);
            }
        }
        
        /// <summary>
        /// Takes no arguments; it calls the disconnect delegate if one is set.
        /// </summary>
        public void Disconnect() {
            if ((m_DisconnectDelegate != null)) {
                m_DisconnectDelegate();
            }
        }
        
        /// <summary>
        /// Internal constructor that starts every delegate as null and the cookie as zero, so no
        /// event is forwarded until a delegate is assigned.
        /// </summary>
        internal IwclIrMCSyncClientxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_GetCompleteDelegate = null;
            m_CompleteDelegate = null;
            m_ProgressDelegate = null;
            m_StartedDelegate = null;
            m_ConnectDelegate = null;
            m_DisconnectDelegate = null;
        }
    }
}
