/*
 * Lets .NET handlers subscribe to events raised by COM objects through their connection points,
 * and declares COM interfaces and delegates for a loaded API, address records, address-type
 * collections and an authenticator. Each EventProvider wraps one connection point container. On
 * the first add it looks up the connection point for a fixed events interface id. For every
 * subscription it advises a new sink helper and keeps that helper, with its cookie, in a shared
 * list. Remove methods unadvise the first helper holding an equal delegate and, when that helper
 * was the last one, release the connection point and drop the list so the next add starts over.
 * Dispose unadvises whatever is left, and all of this provider state is touched only while the
 * provider instance itself is locked.
 */
namespace WCLX
{


    /// <summary>
    /// Encapsulates a class that can dispatch events to event handler delegated objects.
    /// </summary>
    internal sealed class IwclIrMCSyncClientxEvents_EventProvider : global::WCLX.IwclIrMCSyncClientxEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds a reference to the connection point container target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds an arraylist of event sink helpers.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Holds a reference to the connection point on the connection point container target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        /// <summary>
        /// Initializes the instance of the WCLX.IwclIrMCSyncClientxEvents_EventProvider class.
        /// </summary>
        private void Init()
        {
            // Starts null so that the out parameter of FindConnectionPoint is the only thing that
            // can give it a value.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid eventsIid;
            // The events interface id is built from sixteen raw bytes rather than parsed from
            // text, so these bytes must stay exactly as they are and in this order to name the
            // same interface.
            byte[] eventsIidBytes = new byte[16];
            eventsIidBytes[0] = 250;
            eventsIidBytes[1] = 167;
            eventsIidBytes[2] = 253;
            eventsIidBytes[3] = 159;
            eventsIidBytes[4] = 240;
            eventsIidBytes[5] = 162;
            eventsIidBytes[6] = 252;
            eventsIidBytes[7] = 72;
            eventsIidBytes[8] = 165;
            eventsIidBytes[9] = 54;
            eventsIidBytes[10] = 200;
            eventsIidBytes[11] = 34;
            eventsIidBytes[12] = 135;
            eventsIidBytes[13] = 174;
            eventsIidBytes[14] = 245;
            eventsIidBytes[15] = 114;
            // The Guid byte-array constructor reads the first three fields of the id in
            // little-endian order, so the array is not the same as the usual hyphenated text form
            // read left to right.
            eventsIid = new System.Guid(eventsIidBytes);
            // Asks the wrapped COM object for the connection point of that events interface. In
            // the ComTypes interop definition a failing HRESULT becomes an exception. That
            // exception leaves m_ConnectionPoint null and the list uncreated, so the next add
            // calls Init again, and the caller's finally block still releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out cp);
            // The connection point is stored before the list is created. As a result, whenever
            // m_ConnectionPoint is non-null the helper list also exists, which Dispose depends on
            // when it enumerates the list.
            m_ConnectionPoint = cp;
            // Each Init starts a fresh, empty list. Init only runs while m_ConnectionPoint is
            // null, which happens before the first add, after the last remove, or after Dispose,
            // so no live helpers are ever thrown away here.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Encapsulates the 'add_GetComplete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_GetComplete(WCLX.IwclIrMCSyncClientxEvents_GetCompleteEventHandler value)
        {
            // The lock object is the provider instance itself, so every add, remove and Dispose on
            // this provider runs one at a time. Any outside code that locks the same object joins
            // that same queue.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy setup: the connection point is not looked up until someone actually
                // subscribes. It is looked up again after a remove or Dispose has released it.
                if (m_ConnectionPoint == null)
                    Init();
                // Every subscription gets its own helper, even when the same delegate is added
                // twice. Each helper carries exactly one delegate and one cookie.
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                // Advise registers the helper with the COM source and returns the cookie needed to
                // unregister it. If Advise throws, the helper never reaches the list, so nothing
                // is left to unadvise. The list may then exist but stay empty, which the remove
                // methods guard against.
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                // The cookie is kept on the helper itself so that remove and Dispose can later
                // pass it to Unadvise without a separate lookup table.
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                iwclIrMCSyncClientxEvents_SinkHelper.m_GetCompleteDelegate = value;
                // The list keeps add order, and remove scans it from the front, so the earliest
                // matching subscription is always the one removed first.
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_GetComplete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_GetComplete(WCLX.IwclIrMCSyncClientxEvents_GetCompleteEventHandler value)
        {
            // Same instance lock as the add methods, so the scan, the RemoveAt and the possible
            // release below cannot interleave with a concurrent add.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and again after the last subscription is removed
                // or after Dispose. Removing in that state does nothing and does not throw.
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    // The count is read once before the loop. This holds because at most one entry
                    // is removed and the loop then breaks at once, so index shifting after
                    // RemoveAt never affects later iterations.
                    int count = m_aEventSinkHelpers.Count;
                    // Needed because the do-while body runs at least once. If an earlier Advise
                    // failed just after Init, the list can exist with zero entries, and indexing
                    // it at 0 would throw.
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The stored delegate must be non-null before comparing. A helper
                            // created by a different add method has this slot empty and is
                            // skipped. Delegate.Equals compares target and method, so a new
                            // delegate built from the same instance method still matches. A null
                            // value never matches anything here.
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_GetCompleteDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_GetCompleteDelegate.Equals(value))
                            {
                                // The entry leaves the list before Unadvise runs. So if Unadvise
                                // throws, the helper is already out of the list and Dispose will
                                // not try to unadvise it again.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Uses the cookie recorded when this helper was advised. After
                                // this call the COM source no longer calls that helper.
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                // count is the size before removal, so 1 means the list is now
                                // empty. Example: with two helpers advised, removing one keeps the
                                // connection point. Removing the second, when count is 1, releases
                                // it, and the next add runs Init again.
                                if (count <= 1)
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point. The container reference in m_ConnectionPointContainer
                                    // is kept, so a later Init can look the connection point up
                                    // again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Setting the list to null as well puts the provider back to
                                    // its state before the first add, which is what the null
                                    // checks in remove and the Init condition in add test for.
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed. If the same handler was added
                                // twice, it takes two remove calls to unadvise both of its
                                // helpers.
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Complete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Complete(WCLX.IwclIrMCSyncClientxEvents_CompleteEventHandler value)
        {
            // Same lock, lazy Init and advise-then-store order as add_GetComplete, except that the
            // helper made here has only its m_CompleteDelegate slot filled.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // The cookie is already set before the delegate is stored, so every helper in the
                // list can always be unadvised by remove or Dispose.
                iwclIrMCSyncClientxEvents_SinkHelper.m_CompleteDelegate = value;
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Complete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Complete(WCLX.IwclIrMCSyncClientxEvents_CompleteEventHandler value)
        {
            // Mirrors remove_GetComplete, but it matches on the m_CompleteDelegate slot, so only
            // subscriptions made through add_Complete can be found here.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching is per event kind. A helper created by add_GetComplete has
                            // a null m_CompleteDelegate and is skipped, so remove_Complete cannot
                            // remove a GetComplete subscription even if both use the same method.
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_CompleteDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_CompleteDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                // Releasing depends on the total number of helpers of all kinds,
                                // not just Complete ones. The connection point stays alive while
                                // any other event still has a subscriber.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Progress' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Progress(WCLX.IwclIrMCSyncClientxEvents_ProgressEventHandler value)
        {
            // Progress subscriptions share the same list, connection point and lock as every other
            // event kind of this provider, each through its own advised helper.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // Only the Progress slot of this helper is set. Its other delegate slots stay at
                // whatever the helper's constructor gave them.
                iwclIrMCSyncClientxEvents_SinkHelper.m_ProgressDelegate = value;
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Progress' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Progress(WCLX.IwclIrMCSyncClientxEvents_ProgressEventHandler value)
        {
            // The scan looks only at m_ProgressDelegate. If the handler was never added, or was
            // already removed, the loop runs to the end and nothing changes.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: the list holds [Started helper, Progress helper] and
                            // remove_Progress is called with the same handler. At i = 0 the
                            // Progress slot is null and the entry is skipped; at i = 1 it matches,
                            // the entry is removed and unadvised, and because count was 2 the
                            // connection point is kept.
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_ProgressDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_ProgressDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Started' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Started(WCLX.IwclIrMCSyncClientxEvents_StartedEventHandler value)
        {
            // A new Started subscription advises its own helper, even when other event kinds
            // already hold helpers on the same connection point.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // The helper is advised before this slot is filled, so the COM source already
                // knows about this helper by the time the delegate is stored.
                iwclIrMCSyncClientxEvents_SinkHelper.m_StartedDelegate = value;
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Started' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Started(WCLX.IwclIrMCSyncClientxEvents_StartedEventHandler value)
        {
            // Same lock-and-scan shape as the other remove methods, matching on m_StartedDelegate.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_StartedDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_StartedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                // If this was the only helper of any kind, the connection point is
                                // released and the list discarded. A later add of any event
                                // re-runs Init.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Connect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Connect(WCLX.IwclIrMCSyncClientxEvents_ConnectEventHandler value)
        {
            // Connect subscriptions go through the same lazy Init and Advise path. A connection
            // point released by an earlier remove is looked up again here.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // Only m_ConnectDelegate is set on this helper, which is how remove_Connect later
                // tells it apart from helpers of other kinds.
                iwclIrMCSyncClientxEvents_SinkHelper.m_ConnectDelegate = value;
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Connect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Connect(WCLX.IwclIrMCSyncClientxEvents_ConnectEventHandler value)
        {
            // A remove with no prior add is harmless: the list is null and the body is skipped.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Non-null check first, then delegate equality. Helpers for the other
                            // five slots of this provider are passed over.
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_ConnectDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_ConnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Disconnect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Disconnect(WCLX.IwclIrMCSyncClientxEvents_DisconnectEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // After Dispose or after the last remove, m_ConnectionPoint is null again, so
                // adding here triggers a fresh Init against the same container.
                if (m_ConnectionPoint == null)
                    Init();
                IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = new IwclIrMCSyncClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclIrMCSyncClientxEvents_SinkHelper, out dwCookie);
                iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // Disconnect takes no arguments, but it still gets its own helper and cookie like
                // every other event kind.
                iwclIrMCSyncClientxEvents_SinkHelper.m_DisconnectDelegate = value;
                m_aEventSinkHelpers.Add(iwclIrMCSyncClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Disconnect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Disconnect(WCLX.IwclIrMCSyncClientxEvents_DisconnectEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclIrMCSyncClientxEvents_SinkHelper iwclIrMCSyncClientxEvents_SinkHelper = (IwclIrMCSyncClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only Disconnect subscriptions are considered. The first equal one is
                            // removed and unadvised, and later duplicates stay advised.
                            if (iwclIrMCSyncClientxEvents_SinkHelper.m_DisconnectDelegate != null && iwclIrMCSyncClientxEvents_SinkHelper.m_DisconnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclIrMCSyncClientxEvents_SinkHelper.m_dwCookie);
                                // The release happens inside the lock, so a concurrent add cannot
                                // see a released connection point that is still stored in the
                                // field.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Initializes the instance of the WCLX.IwclIrMCSyncClientxEvents_EventProvider class.
        /// </summary>
        /// <param name="container">The connection point container target object.</param>
        public IwclIrMCSyncClientxEvents_EventProvider(System.Object container)
        {
            // The container is only cast and stored; no COM call for events happens until the
            // first add. If the object does not expose IConnectionPointContainer, the cast throws
            // here, during construction.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Disposes the WCLX.IwclIrMCSyncClientxEvents_EventProvider class instance.
        /// </summary>
        public void Dispose()
        {
            // Dispose takes the same instance lock, so it cannot run in the middle of an add or a
            // remove.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised: either no add has succeeded
                // yet, every subscription was removed, or Dispose already ran. A second Dispose
                // therefore does nothing.
                if (m_ConnectionPoint != null)
                {
                    // Each helper still in the list is unadvised by its own cookie. The list is
                    // only read here and is dropped afterwards rather than emptied entry by entry.
                    foreach (IwclIrMCSyncClientxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // After unadvising every helper, the provider releases its reference to the
                    // connection point, just as the remove methods do for the last helper.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The container reference is not cleared here, so an add after Dispose would
                    // call Init again and subscribe anew.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            // Called after the lock is released. It tells the garbage collector not to run a
            // finalizer for this instance.
            global::System.GC.SuppressFinalize(this);
        }
    }







    /// <summary>
    /// Encapsulates a class that can dispatch events to event handler delegated objects.
    /// </summary>
    internal sealed class IwclDevInfoClientxEvents_EventProvider : global::WCLX.IwclDevInfoClientxEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Holds a reference to the connection point container target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds an arraylist of event sink helpers.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Holds a reference to the connection point on the connection point container target.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;


        /// <summary>
        /// Initializes the instance of the WCLX.IwclDevInfoClientxEvents_EventProvider class.
        /// </summary>
        private void Init()
        {
            // The DevInfo provider repeats the same lazy lookup, with its own events interface id
            // and its own kind of sink helper.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid eventsIid;
            // As in the other provider, these sixteen bytes must keep their exact values and order
            // to identify the same events interface.
            byte[] eventsIidBytes = new byte[16];
            eventsIidBytes[0] = 76;
            eventsIidBytes[1] = 64;
            eventsIidBytes[2] = 163;
            eventsIidBytes[3] = 14;
            eventsIidBytes[4] = 55;
            eventsIidBytes[5] = 97;
            eventsIidBytes[6] = 244;
            eventsIidBytes[7] = 68;
            eventsIidBytes[8] = 172;
            eventsIidBytes[9] = 105;
            eventsIidBytes[10] = 43;
            eventsIidBytes[11] = 63;
            eventsIidBytes[12] = 109;
            eventsIidBytes[13] = 31;
            eventsIidBytes[14] = 77;
            eventsIidBytes[15] = 188;
            // The byte-array Guid constructor applies its little-endian reading of the first three
            // fields here as well.
            eventsIid = new System.Guid(eventsIidBytes);
            // A failure to find the connection point surfaces as an exception before either field
            // is assigned, so a later add will try Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out cp);
            m_ConnectionPoint = cp;
            // Created right after the connection point is stored, keeping the rule that a non-null
            // connection point always comes with an existing list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }



        /// <summary>
        /// Encapsulates the 'add_Progress' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Progress(WCLX.IwclDevInfoClientxEvents_ProgressEventHandler value)
        {
            // Locks the provider, runs Init on first use, then advises a fresh
            // IwclDevInfoClientxEvents_SinkHelper whose only filled slot is the Progress delegate.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = new IwclDevInfoClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclDevInfoClientxEvents_SinkHelper, out dwCookie);
                iwclDevInfoClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // With only m_ProgressDelegate set, this helper's Progress method forwards calls,
                // while its other four event methods find null delegates and return without doing
                // anything.
                iwclDevInfoClientxEvents_SinkHelper.m_ProgressDelegate = value;
                m_aEventSinkHelpers.Add(iwclDevInfoClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Progress' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Progress(WCLX.IwclDevInfoClientxEvents_ProgressEventHandler value)
        {
            // Scans the DevInfo helpers for the first one whose Progress delegate equals value. It
            // does nothing when the list is null or holds no match.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = (IwclDevInfoClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers added for Started, Connect, Disconnect or GetComplete leave
                            // this slot null and are skipped, so only Progress subscriptions can
                            // match.
                            if (iwclDevInfoClientxEvents_SinkHelper.m_ProgressDelegate != null && iwclDevInfoClientxEvents_SinkHelper.m_ProgressDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclDevInfoClientxEvents_SinkHelper.m_dwCookie);
                                // Because count is the size before removal, a value of 1 means
                                // this was the last DevInfo helper, and the connection point is
                                // released.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Started' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Started(WCLX.IwclDevInfoClientxEvents_StartedEventHandler value)
        {
            // Started subscriptions share this provider's list, lock and connection point with all
            // other DevInfo events.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = new IwclDevInfoClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclDevInfoClientxEvents_SinkHelper, out dwCookie);
                iwclDevInfoClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // The helper forwards Started calls only, because its remaining delegate slots
                // stay null.
                iwclDevInfoClientxEvents_SinkHelper.m_StartedDelegate = value;
                m_aEventSinkHelpers.Add(iwclDevInfoClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Started' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Started(WCLX.IwclDevInfoClientxEvents_StartedEventHandler value)
        {
            // The remove logic matches that of every other event: lock, null and empty checks, a
            // scan from the front, a single removal, then an optional release.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = (IwclDevInfoClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate.Equals matches a delegate with the same target and method,
                            // so the caller may pass a newly built delegate for the same handler.
                            if (iwclDevInfoClientxEvents_SinkHelper.m_StartedDelegate != null && iwclDevInfoClientxEvents_SinkHelper.m_StartedDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclDevInfoClientxEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Connect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Connect(WCLX.IwclDevInfoClientxEvents_ConnectEventHandler value)
        {
            // Adds a Connect subscription; if a previous remove left no connection point, Init
            // looks it up again first.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = new IwclDevInfoClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclDevInfoClientxEvents_SinkHelper, out dwCookie);
                iwclDevInfoClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // This helper's Connect method will pass the error code it receives straight to
                // this delegate.
                iwclDevInfoClientxEvents_SinkHelper.m_ConnectDelegate = value;
                m_aEventSinkHelpers.Add(iwclDevInfoClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Connect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Connect(WCLX.IwclDevInfoClientxEvents_ConnectEventHandler value)
        {
            // Removing the Connect handler leaves subscriptions of other kinds advised.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = (IwclDevInfoClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: the list holds [Connect helper for h, Connect helper for
                            // h]. A remove with h matches at i = 0 only, so one helper for h stays
                            // advised until a second remove or Dispose.
                            if (iwclDevInfoClientxEvents_SinkHelper.m_ConnectDelegate != null && iwclDevInfoClientxEvents_SinkHelper.m_ConnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclDevInfoClientxEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_Disconnect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_Disconnect(WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // After the connection point was released, this add starts a new list through
                // Init, and earlier cookies are no longer kept anywhere.
                if (m_ConnectionPoint == null)
                    Init();
                IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = new IwclDevInfoClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclDevInfoClientxEvents_SinkHelper, out dwCookie);
                iwclDevInfoClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // The Disconnect delegate takes no arguments, so the helper calls it directly when
                // the COM source reports a disconnect.
                iwclDevInfoClientxEvents_SinkHelper.m_DisconnectDelegate = value;
                m_aEventSinkHelpers.Add(iwclDevInfoClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_Disconnect' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_Disconnect(WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Safe to call before any add or after Dispose: both leave the list null and skip
                // the scan.
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = (IwclDevInfoClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only helpers whose Disconnect slot is set and equal to value can
                            // match; all others are passed over.
                            if (iwclDevInfoClientxEvents_SinkHelper.m_DisconnectDelegate != null && iwclDevInfoClientxEvents_SinkHelper.m_DisconnectDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclDevInfoClientxEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Encapsulates the 'add_GetComplete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void add_GetComplete(WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler value)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // GetComplete follows the same lazy Init path as every other DevInfo event.
                if (m_ConnectionPoint == null)
                    Init();
                IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = new IwclDevInfoClientxEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(iwclDevInfoClientxEvents_SinkHelper, out dwCookie);
                iwclDevInfoClientxEvents_SinkHelper.m_dwCookie = dwCookie;
                // The helper will pass the error code and the three strings it receives to this
                // delegate unchanged.
                iwclDevInfoClientxEvents_SinkHelper.m_GetCompleteDelegate = value;
                m_aEventSinkHelpers.Add(iwclDevInfoClientxEvents_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Encapsulates the 'remove_GetComplete' event method.
        /// </summary>
        /// <param name="value">Event delegate.</param>
        public void remove_GetComplete(WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler value)
        {
            // Finds and unadvises the first GetComplete helper for value. It releases the
            // connection point only when that helper was the last of any kind.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int i = 0;
                    int count = m_aEventSinkHelpers.Count;
                    if (count > 0)
                    {
                        do
                        {
                            IwclDevInfoClientxEvents_SinkHelper iwclDevInfoClientxEvents_SinkHelper = (IwclDevInfoClientxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            if (iwclDevInfoClientxEvents_SinkHelper.m_GetCompleteDelegate != null && iwclDevInfoClientxEvents_SinkHelper.m_GetCompleteDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(iwclDevInfoClientxEvents_SinkHelper.m_dwCookie);
                                // For example, if GetComplete was the only subscription, count is
                                // 1 here, so both fields return to null and the provider is back
                                // in its initial state.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i++;
                        }
                        while (i < count);
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Initializes the instance of the WCLX.IwclDevInfoClientxEvents_EventProvider class.
        /// </summary>
        /// <param name="container">The connection point container target object.</param>
        public IwclDevInfoClientxEvents_EventProvider(System.Object container)
        {
            // Only stores the container; the IConnectionPointContainer cast throws at once if the
            // object does not support that interface.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Disposes the WCLX.IwclDevInfoClientxEvents_EventProvider class instance.
        /// </summary>
        public void Dispose()
        {
            // Same Dispose sequence as the other provider, under the same instance lock.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // When m_ConnectionPoint is non-null the list is guaranteed to exist, because
                    // Init assigns both and the remove methods clear both together.
                    foreach (IwclDevInfoClientxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // After every cookie in the list has been unadvised, the connection point
                    // reference is released.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The list is discarded rather than cleared, and the null checks in the remove
                    // methods then turn later removes into no-ops.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
            // Runs outside the lock, once the COM references have been handled.
            global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Encapsulates a class that sinks event for event delegation model implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IwclDevInfoClientxEvents_SinkHelper : global::WCLX.IwclDevInfoClientxEvents
    {
        /// <summary>
        /// Holds a reference to WCLX.IwclDevInfoClientxEvents_ProgressEventHandler delegate that is bound to event method.
        /// </summary>
        public global::WCLX.IwclDevInfoClientxEvents_ProgressEventHandler m_ProgressDelegate;
        /// <summary>
        /// Holds a reference to WCLX.IwclDevInfoClientxEvents_StartedEventHandler delegate that is bound to event method.
        /// </summary>
        public global::WCLX.IwclDevInfoClientxEvents_StartedEventHandler m_StartedDelegate;
        /// <summary>
        /// Holds a reference to WCLX.IwclDevInfoClientxEvents_ConnectEventHandler delegate that is bound to event method.
        /// </summary>
        public global::WCLX.IwclDevInfoClientxEvents_ConnectEventHandler m_ConnectDelegate;
        /// <summary>
        /// Holds a reference to WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler delegate that is bound to event method.
        /// </summary>
        public global::WCLX.IwclDevInfoClientxEvents_DisconnectEventHandler m_DisconnectDelegate;
        /// <summary>
        /// Holds a reference to WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler delegate that is bound to event method.
        /// </summary>
        public global::WCLX.IwclDevInfoClientxEvents_GetCompleteEventHandler m_GetCompleteDelegate;
        /// <summary>
        /// Holds an event connection ID.
        /// </summary>
        public int m_dwCookie;


        /// <summary>
        /// Encapsulates the 'Progress' event method.
        /// </summary>
        public void Progress(int CurrentValue, int MaximumValue)
        {
            // The COM source calls this method for every Progress event on each advised helper.
            // Only the helper that add_Progress filled forwards the values; helpers made for other
            // events return here without a call.
            if (m_ProgressDelegate != null)
            {
                // The two values are passed through unchanged; this helper does not check them
                // against each other.
                m_ProgressDelegate(CurrentValue, MaximumValue);
            }
        }
        /// <summary>
        /// Encapsulates the 'Started' event method.
        /// </summary>
        public void Started(WCLX.wclOBEXOperationx Operation)
        {
            // The Started delegate is null on every helper not created by add_Started, so those
            // helpers ignore this call.
            if (m_StartedDelegate != null)
            {
                // The operation value received from COM is handed to the delegate as is.
                m_StartedDelegate(Operation);
            }
        }
        /// <summary>
        /// Encapsulates the 'Connect' event method.
        /// </summary>
        public void Connect(int ErrorCode)
        {
            // With several subscriptions of different kinds, one Connect event reaches every
            // advised helper, but only helpers holding a Connect delegate invoke anything.
            if (m_ConnectDelegate != null)
            {
                // The error code is passed on unchanged; its meaning is decided by the COM source.
                m_ConnectDelegate(ErrorCode);
            }
        }
        /// <summary>
        /// Encapsulates the 'Disconnect' event method.
        /// </summary>
        public void Disconnect()
        {
            // Disconnect carries no data, so the only decision made here is whether this helper
            // holds a Disconnect delegate.
            if (m_DisconnectDelegate != null)
            {
                m_DisconnectDelegate();
            }
        }
        /// <summary>
        /// Encapsulates the 'GetComplete' event method.
        /// </summary>
        public void GetComplete(int ErrorCode, string IMEI, string Manufacturer, string Model)
        {
            // Example: with one GetComplete subscriber and one Progress subscriber, a GetComplete
            // event reaches both helpers; the Progress helper finds this slot null and returns,
            // and the other helper forwards all four arguments.
            if (m_GetCompleteDelegate != null)
            {
                // The error code and the three strings are forwarded in the same order they were
                // received.
                m_GetCompleteDelegate(ErrorCode, IMEI, Manufacturer, Model);
            }
        }


        /// <summary>
        /// Initializes a new instance of the WCLX.IwclDevInfoClientxEvents_SinkHelper class.
        /// </summary>
        internal IwclDevInfoClientxEvents_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly creates helpers. The
            // cookie stays 0 until the provider stores the value returned by Advise.
            m_dwCookie = 0;
            // Every delegate slot starts null; the provider then fills exactly one of them, and
            // that slot decides which event this helper forwards and which remove method can find
            // it.
            m_ProgressDelegate = null;
            m_StartedDelegate = null;
            m_ConnectDelegate = null;
            m_DisconnectDelegate = null;
            m_GetCompleteDelegate = null;
        }
    }




    /// <summary>
    /// Defines a COM API interface.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("8A6435FA-1351-468C-911A-B1A593A97442")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAPIx
    {
        /// <summary>
        /// Defines the 'Load' method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Load();
        /// <summary>
        /// Defines the 'Unload' method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Unload();
    }

    /// <summary>
    /// Defines an event interface for the 'wclAPIx' class.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("11618BE3-BCBD-4B51-BF22-46B152B5EFD4")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAPIxEvents
    {
        /// <summary>
        /// Defines an 'OnChanged' event method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void OnChanged();
        /// <summary>
        /// Defines an 'OnLoaded' event method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void OnLoaded();
        /// <summary>
        /// Defines an 'OnUnloaded' event method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void OnUnloaded();
    }

    /// <summary>
    /// Defines an event delegate for the 'IwclAPIxEvents' interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclAPIxEvents_OnChangedEventHandler();

    /// <summary>
    /// Defines an event delegate for the 'IwclAPIxEvents' interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclAPIxEvents_OnLoadedEventHandler();

    /// <summary>
    /// Defines an event delegate for the 'IwclAPIxEvents' interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclAPIxEvents_OnUnloadedEventHandler();







    /// <summary>
    /// Defines a COM interface that contains a collection of Bluetooth address types.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("C734F547-C87F-4A45-B689-C68F894C742B")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAddressAttributesx
    {
        /// <summary>
        /// Adds an address type to the collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Add([global::System.Runtime.InteropServices.In()] global::WCLX.wclAddressTypex AddressType);
        /// <summary>
        /// Checks whether the collection contains a special address type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        bool Contains([global::System.Runtime.InteropServices.In()] global::WCLX.wclAddressTypex AddressType);
        /// <summary>
        /// Clears the collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void Clear();
        /// <summary>
        /// Removes the target address type from the collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void Remove([global::System.Runtime.InteropServices.In()] global::WCLX.wclAddressTypex AddressType);
    }

    /// <summary>
    /// Defines a COM interface that contains an address record.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("4D2DCF91-F7B9-4E5F-9F26-42DF857B7623")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAddressRecx
    {
        /// <summary>
        /// Clears an address record.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(209)]
        void Clear();

        /// <summary>
        /// The address types of the record.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(201)]
        global::WCLX.wclAddressAttributesx Attributes { get; }

        /// <summary>
        /// The country.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(202)]
        string Country { get; set; }

        /// <summary>
        /// The extended address.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(203)]
        string ExtendedAddress { get; set; }

        /// <summary>
        /// The locality.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(204)]
        string Locality { get; set; }

        /// <summary>
        /// The post office box.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(205)]
        string POAddress { get; set; }

        /// <summary>
        /// The postal code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(206)]
        string PostalCode { get; set; }

        /// <summary>
        /// The region.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(207)]
        string Region { get; set; }

        /// <summary>
        /// The street.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(208)]
        string Street { get; set; }
    }






    /// <summary>
    /// Defines a COM authenticator interface.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("BE05AAC7-43FF-4972-ACF4-CA8A106E432A")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAuthenticatorx
    {
        /// <summary>
        /// Closes an authenticator object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Close();
        /// <summary>
        /// Opens an authenticator object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Open();
    }

    /// <summary>
    /// Defines an event interface for the authenticator.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("FD5F9B2F-D5FE-49D4-AD6E-53746B2320FB")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.ComImport]
    public interface IwclAuthenticatorxEvents
    {
        /// <summary>
        /// Defines a 'Close' event method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(201)]
        void Close();
        /// <summary>
        /// Defines an 'Open' event method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(202)]
        void Open();
        /// <summary>
        /// Defines a 'PinRequest' event method.
        /// </summary>
        /// <param name="Device">[input] Remote Bluetooth device.</param>
        /// <param name="Radio">[input] Local Bluetooth device.</param>
        /// <param name="PIN">[in,out] PIN code to authenticate device.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(203)]
        void PinRequest([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::WCLX.wclBluetoothDevicex Device, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::WCLX.wclBluetoothRadiox Radio, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string PIN);
        /// <summary>
        /// Defines a 'Complete' event method.
        /// </summary>
        /// <param name="Device">[input] Remote Bluetooth device.</param>
        /// <param name="Radio">[input] Local Bluetooth device.</param>
        /// <param name="Result">[input] Result code.</param>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(204)]
        void Complete([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::WCLX.wclBluetoothDevicex Device, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::WCLX.wclBluetoothRadiox Radio, [global::System.Runtime.InteropServices.In()] int Result);
    }

    /// <summary>
    /// Defines an event delegate for the 'IwclAuthenticatorxEvents' interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IwclAuthenticatorxEvents_CloseEventHandler();
}
