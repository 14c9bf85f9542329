/*
 * Routes COM connection-point callbacks to .NET delegates for the USB monitor, authenticator, API
 * and FTP client event interfaces. Each sink helper implements one event interface and passes
 * every callback to the matching delegate field when it is set. Each event provider wraps an
 * object cast to IConnectionPointContainer and finds its connection point on the first add. It
 * then advises a new sink per added handler and keeps the sinks, with their cookies, in one list
 * shared by all its events. Removing the last sink, or calling Dispose, unadvises and releases the
 * connection point, and every add, remove and Dispose runs under a lock on the provider instance.
 */
#pragma warning disable 1591

namespace WCLX
{
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.InteropServices;

    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Helper class for IwclUSBMonitorxEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IwclUSBMonitorxEvents_SinkHelper : IwclUSBMonitorxEvents
    {
        /// <summary>
        /// Token returned by IConnectionPoint.Advise for this sink; the provider passes it back to
        /// Unadvise, and it stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A provider sets only one delegate per sink, so on any sink at most one of these two
        /// fields is non-null and the other callback does nothing.
        /// </summary>
        public IwclUSBMonitorxEvents_PluggedEventHandler m_PluggedDelegate;
        public IwclUSBMonitorxEvents_UnpluggedEventHandler m_UnpluggedDelegate;

        /// <summary>
        /// Called by the COM source through the advised interface; the null check means a sink
        /// advised for Unplugged ignores Plugged callbacks.
        /// </summary>
        public void Plugged(string device, string driver, string friendlyName)
        {
            if (m_PluggedDelegate != null)
                m_PluggedDelegate(device, driver, friendlyName);
        }

        public void Unplugged(string device, string driver, string friendlyName)
        {
            if (m_UnpluggedDelegate != null)
                m_UnpluggedDelegate(device, driver, friendlyName);
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; the field assignments repeat the defaults
        /// the runtime already gives.
        /// </summary>
        internal IwclUSBMonitorxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PluggedDelegate = null;
            m_UnpluggedDelegate = null;
        }
    }

    /// <summary>
    /// Implements the add_/remove_ accessor pattern of IwclUSBMonitorxEvents_Event;
    /// m_ConnectionPoint and m_aEventSinkHelpers are null together until the first add and again
    /// after the last remove or Dispose.
    /// </summary>
    internal sealed class IwclUSBMonitorxEvents_EventProvider : IwclUSBMonitorxEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never released here; only the connection point it hands
        /// out is released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sinks for both events in add order, so its count, not a per-event count, decides
        /// when the connection point is let go.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while m_ConnectionPoint is null, on the first add or the first add after a
        /// full release.
        /// </summary>
        private void Init()
        {
            var riid = new Guid("010E8258-6F28-434D-B19A-B64CAAA47B84");
            IConnectionPoint pCP;
            // If FindConnectionPoint fails, the exception leaves before m_ConnectionPoint is
            // assigned, so the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            // A fresh list is created each time, so sinks from before a full release are never
            // reused.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own COM sink, so adding the same handler twice makes two
        /// connections and the handler runs twice per event.
        /// </summary>
        public void add_Plugged(IwclUSBMonitorxEvents_PluggedEventHandler handler)
        {
            // Locks on this provider, so add, remove and Dispose on one instance never interleave;
            // the finally releases the lock even when Advise throws.
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclUSBMonitorxEvents_SinkHelper tmpSinkHelper = new IwclUSBMonitorxEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the new sink is neither stored nor given a delegate, and the
                // list is left as it was.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                // The delegate is stored only after Advise returns, so a callback that arrives
                // before this line finds it null and does nothing.
                tmpSinkHelper.m_PluggedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing when no sink was ever added, after a full release, or when no sink holds an
        /// equal Plugged delegate.
        /// </summary>
        public void remove_Plugged(IwclUSBMonitorxEvents_PluggedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null both before the first add and after the last remove or Dispose.
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclUSBMonitorxEvents_SinkHelper tmpEventSinkHelper = (IwclUSBMonitorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object matches the one that was added.
                        if (tmpEventSinkHelper.m_PluggedDelegate != null && tmpEventSinkHelper.m_PluggedDelegate.Equals(handler))
                        {
                            // Removing inside the loop is sound only because the loop breaks right
                            // after, so the shifted indices and the stale count n are never used.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The sink leaves the list before Unadvise; if Unadvise throws, the
                            // sink is already gone from the list.
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // n is the count taken before RemoveAt, so 1 means the list is now
                            // empty; for example with sinks for Plugged and Unplugged, n is 2 and
                            // the connection point stays.
                            if (n == 1)
                            {
                                // Releasing and nulling both fields returns the provider to its
                                // starting state, so the next add runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a handler added twice needs two
                            // removes.
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Plugged, but sets only m_UnpluggedDelegate on the new sink.
        /// </summary>
        public void add_Unplugged(IwclUSBMonitorxEvents_UnpluggedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclUSBMonitorxEvents_SinkHelper tmpSinkHelper = new IwclUSBMonitorxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_UnpluggedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Plugged, matched against m_UnpluggedDelegate; removing the last
        /// sink of either event releases the shared connection point.
        /// </summary>
        public void remove_Unplugged(IwclUSBMonitorxEvents_UnpluggedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclUSBMonitorxEvents_SinkHelper tmpEventSinkHelper = (IwclUSBMonitorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_UnpluggedDelegate != null && tmpEventSinkHelper.m_UnpluggedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj does not implement
        /// IConnectionPointContainer; no COM call is made until the first add.
        /// </summary>
        public IwclUSBMonitorxEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the last remove
        /// does.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // A second Dispose, or one with no handlers ever added, finds the connection point
                // null and does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Unadvises each remaining sink by its cookie; an exception here stops the
                    // loop before the release and leaves both fields set.
                    foreach (IwclUSBMonitorxEvents_SinkHelper tmpEventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Runs after the lock is released and tells the runtime not to finalize this instance.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Helper class for IwclAuthenticatorxEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IwclAuthenticatorxEvents_SinkHelper : IwclAuthenticatorxEvents
    {
        /// <summary>
        /// Cookie from Advise, used by the authenticator provider to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;
        public IwclAuthenticatorxEvents_CloseEventHandler m_CloseDelegate;
        public IwclAuthenticatorxEvents_OpenEventHandler m_OpenDelegate;
        /// <summary>
        /// The PinRequest delegate receives the pin by reference, so a value it writes is what this
        /// sink returns to the COM caller.
        /// </summary>
        public IwclAuthenticatorxEvents_PinRequestEventHandler m_PinRequestDelegate;
        public IwclAuthenticatorxEvents_CompleteEventHandler m_CompleteDelegate;

        public void Close()
        {
            if (m_CloseDelegate != null)
                m_CloseDelegate();
        }

        public void Open()
        {
            if (m_OpenDelegate != null)
                m_OpenDelegate();
        }

        /// <summary>
        /// The ref parameter passes pin through unchanged when no delegate is set, since only the
        /// delegate can assign it.
        /// </summary>
        public void PinRequest(wclBluetoothDevicex device, wclBluetoothRadiox radio, ref string pin)
        {
            if (m_PinRequestDelegate != null)
                m_PinRequestDelegate(device, radio, ref pin);
        }

        public void Complete(wclBluetoothDevicex device, wclBluetoothRadiox radio, int result)
        {
            if (m_CompleteDelegate != null)
                m_CompleteDelegate(device, radio, result);
        }

        /// <summary>
        /// Each sink starts with no delegate; the provider fills exactly one after advising it.
        /// </summary>
        internal IwclAuthenticatorxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CloseDelegate = null;
            m_OpenDelegate = null;
            m_PinRequestDelegate = null;
            m_CompleteDelegate = null;
        }
    }

    /// <summary>
    /// Same lifecycle as the USB monitor provider, with one shared sink list across Close, Open,
    /// PinRequest and Complete.
    /// </summary>
    internal sealed class IwclAuthenticatorxEvents_EventProvider : IwclAuthenticatorxEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the interface identified by riid; a
        /// failure propagates and leaves the provider uninitialized.
        /// </summary>
        private void Init()
        {
            var riid = new Guid("FD5F9B2F-D5FE-49D4-AD6E-53746B2320FB");
            IConnectionPoint pCP;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates and advises one sink carrying only the Close delegate; any other callback on
        /// that sink does nothing.
        /// </summary>
        public void add_Close(IwclAuthenticatorxEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAuthenticatorxEvents_SinkHelper tmpSinkHelper = new IwclAuthenticatorxEvents_SinkHelper();
                int cookie = 0;
                // The cookie is written to the sink only after Advise succeeds, so a sink in the
                // list always holds a valid cookie.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_CloseDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose Close delegate equals handler and unadvises it; no match
        /// leaves everything unchanged.
        /// </summary>
        public void remove_Close(IwclAuthenticatorxEvents_CloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAuthenticatorxEvents_SinkHelper tmpEventSinkHelper = (IwclAuthenticatorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_CloseDelegate != null && tmpEventSinkHelper.m_CloseDelegate.Equals(handler))
                        {
                            // RemoveAt comes before Unadvise and before the count check, and n
                            // still holds the count from before removal.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal, so duplicates of the same handler are
                            // removed one call at a time.
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Open(IwclAuthenticatorxEvents_OpenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAuthenticatorxEvents_SinkHelper tmpSinkHelper = new IwclAuthenticatorxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OpenDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_Open(IwclAuthenticatorxEvents_OpenEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAuthenticatorxEvents_SinkHelper tmpEventSinkHelper = (IwclAuthenticatorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_OpenDelegate != null && tmpEventSinkHelper.m_OpenDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_PinRequest(IwclAuthenticatorxEvents_PinRequestEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAuthenticatorxEvents_SinkHelper tmpSinkHelper = new IwclAuthenticatorxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_PinRequestDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_PinRequest(IwclAuthenticatorxEvents_PinRequestEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAuthenticatorxEvents_SinkHelper tmpEventSinkHelper = (IwclAuthenticatorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_PinRequestDelegate != null && tmpEventSinkHelper.m_PinRequestDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Complete(IwclAuthenticatorxEvents_CompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAuthenticatorxEvents_SinkHelper tmpSinkHelper = new IwclAuthenticatorxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_CompleteDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_Complete(IwclAuthenticatorxEvents_CompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAuthenticatorxEvents_SinkHelper tmpEventSinkHelper = (IwclAuthenticatorxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_CompleteDelegate != null && tmpEventSinkHelper.m_CompleteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting here fails immediately for an object that is not a connection-point container,
        /// rather than on the first add.
        /// </summary>
        public IwclAuthenticatorxEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point, the same end
        /// state as removing the last handler.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // Both fields are null together, so testing the connection point alone is enough
                // to know whether the list exists.
                if (m_ConnectionPoint != null)
                {
                    foreach (IwclAuthenticatorxEvents_SinkHelper tmpEventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Called outside the lock, after the COM objects have been released.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Helper class for IwclAPIxEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IwclAPIxEvents_SinkHelper : IwclAPIxEvents
    {
        /// <summary>
        /// Cookie from Advise for this API event sink.
        /// </summary>
        public int m_dwCookie;
        public IwclAPIxEvents_OnChangedEventHandler m_OnChangedDelegate;
        public IwclAPIxEvents_OnLoadedEventHandler m_OnLoadedDelegate;
        public IwclAPIxEvents_OnUnloadedEventHandler m_OnUnloadedDelegate;

        /// <summary>
        /// The three API callbacks take no arguments; each only forwards when its delegate was set
        /// by the provider.
        /// </summary>
        public void OnChanged()
        {
            if (m_OnChangedDelegate != null)
                m_OnChangedDelegate();
        }

        public void OnLoaded()
        {
            if (m_OnLoadedDelegate != null)
                m_OnLoadedDelegate();
        }

        public void OnUnloaded()
        {
            if (m_OnUnloadedDelegate != null)
                m_OnUnloadedDelegate();
        }

        internal IwclAPIxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChangedDelegate = null;
            m_OnLoadedDelegate = null;
            m_OnUnloadedDelegate = null;
        }
    }

    /// <summary>
    /// Same lifecycle as the other providers, with one sink list shared by OnChanged, OnLoaded and
    /// OnUnloaded.
    /// </summary>
    internal sealed class IwclAPIxEvents_EventProvider : IwclAPIxEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for riid on first use and starts an empty sink list.
        /// </summary>
        private void Init()
        {
            var riid = new Guid("11618BE3-BCBD-4B51-BF22-46B152B5EFD4");
            IConnectionPoint pCP;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each added handler gets a separate advised sink, so N handlers mean N COM connections on
        /// one connection point.
        /// </summary>
        public void add_OnChanged(IwclAPIxEvents_OnChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAPIxEvents_SinkHelper tmpSinkHelper = new IwclAPIxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnChangedDelegate only, so an equal delegate added for OnLoaded is not
        /// removed here.
        /// </summary>
        public void remove_OnChanged(IwclAPIxEvents_OnChangedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAPIxEvents_SinkHelper tmpEventSinkHelper = (IwclAPIxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_OnChangedDelegate != null && tmpEventSinkHelper.m_OnChangedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // Only an empty list triggers release; for example with one OnChanged
                            // and one OnLoaded sink, n is 2 and the connection point stays open.
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as add_OnChanged, setting only m_OnLoadedDelegate.
        /// </summary>
        public void add_OnLoaded(IwclAPIxEvents_OnLoadedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAPIxEvents_SinkHelper tmpSinkHelper = new IwclAPIxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as remove_OnChanged, matched against m_OnLoadedDelegate.
        /// </summary>
        public void remove_OnLoaded(IwclAPIxEvents_OnLoadedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAPIxEvents_SinkHelper tmpEventSinkHelper = (IwclAPIxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_OnLoadedDelegate != null && tmpEventSinkHelper.m_OnLoadedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as add_OnChanged, setting only m_OnUnloadedDelegate.
        /// </summary>
        public void add_OnUnloaded(IwclAPIxEvents_OnUnloadedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclAPIxEvents_SinkHelper tmpSinkHelper = new IwclAPIxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnUnloadedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as remove_OnChanged, matched against m_OnUnloadedDelegate.
        /// </summary>
        public void remove_OnUnloaded(IwclAPIxEvents_OnUnloadedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                    for (int i = 0, n = m_aEventSinkHelpers.Count; i < n; i++)
                    {
                        IwclAPIxEvents_SinkHelper tmpEventSinkHelper = (IwclAPIxEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpEventSinkHelper.m_OnUnloadedDelegate != null && tmpEventSinkHelper.m_OnUnloadedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if (n == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Keeps only the container; the connection point is looked up lazily by Init.
        /// </summary>
        public IwclAPIxEvents_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Unadvises the remaining sinks by their cookies, then releases and clears both fields;
        /// repeated calls do nothing.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // Skipped when nothing is advised, so Dispose never dereferences the null list.
                if (m_ConnectionPoint != null)
                {
                    foreach (IwclAPIxEvents_SinkHelper tmpEventSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Helper class for IwclFTPClientxEvents
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IwclFTPClientxEvents_SinkHelper : IwclFTPClientxEvents
    {
        /// <summary>
        /// Token from Advise for this FTP client sink, kept for Unadvise.
        /// </summary>
        public int m_dwCookie;
        public IwclFTPClientxEvents_CompleteEventHandler m_CompleteDelegate;
        /// <summary>
        /// Each callback of IwclFTPClientxEvents has its own delegate field, and a callback whose
        /// field is null is ignored.
        /// </summary>
        public IwclFTPClientxEvents_ProgressEventHandler m_ProgressDelegate;
        public IwclFTPClientxEvents_StartedEventHandler m_StartedDelegate;
        public IwclFTPClientxEvents_ConnectEventHandler m_ConnectDelegate;
        public IwclFTPClientxEvents_DisconnectEventHandler m_DisconnectDelegate;
        public IwclFTPClientxEvents_DirCompleteEventHandler m_DirCompleteDelegate;
        public IwclFTPClientxEvents_GetCompleteEventHandler m_GetCompleteDelegate;

        /// <summary>
        /// Forwards the result code and the operation object unchanged to the Complete delegate.
        /// </summary>
        public void Complete(int result, wclOBEXOperationx operation)
        {
            if (m_CompleteDelegate != null)
                m_CompleteDelegate(result, operation);
        }

        /// <summary>
        /// Passes current and total as received; this sink does not compute or check them.
        /// </summary>
        public void Progress(int current, int total)
        {
            if (m_ProgressDelegate != null)
                m_ProgressDelegate(current, total);
        }

        public void Started(wclOBEXOperationx operation)
        {
            if (m_StartedDelegate != null)
                m_StartedDelegate(operation);
        }

        public void Connect(int result)
        {
            if (m_ConnectDelegate != null)
                m_ConnectDelegate(result);
        }

        public void Disconnect()
        {
            if (m_DisconnectDelegate != null)
                m_DisconnectDelegate();
        }

        /// <summary>
        /// Forwards the result code and the directory listing object as received.
        /// </summary>
        public void DirComplete(int result, wclFileSystemObjectsx objects)
        {
            if (m_DirCompleteDelegate != null)
                m_DirCompleteDelegate(result, objects);
        }

        /// <summary>
        /// The data array is handed to the delegate as received, with no copy made here.
        /// </summary>
        public void GetComplete(int result, Array data)
        {
            if (m_GetCompleteDelegate != null)
                m_GetCompleteDelegate(result, data);
        }

        /// <summary>
        /// Starts with a zero cookie and all seven delegates null, so no callback reaches any
        /// handler until a field is set.
        /// </summary>
        internal IwclFTPClientxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CompleteDelegate = null;
            m_ProgressDelegate = null;
            m_StartedDelegate = null;
            m_ConnectDelegate = null;
            m_DisconnectDelegate = null;
            m_DirCompleteDelegate = null;
            m_GetCompleteDelegate = null;
        }
    }
}

#pragma warning restore 1591
