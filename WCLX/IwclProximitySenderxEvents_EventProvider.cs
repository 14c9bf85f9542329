/*
 * Lets .NET code subscribe delegates to the events of a COM object that exposes them through a
 * connection point. The constructor only stores the object as a connection point container. The
 * first add call looks up the connection point and starts a list of sink helpers. Every add
 * creates one helper, advises it on the connection point and keeps the returned cookie. Each
 * remove finds the first helper holding an equal delegate, unadvises it and, when it was the last
 * one, releases the connection point. Dispose unadvises whatever is left, and all of these methods
 * serialize on a lock on the provider instance.
 */
namespace WCLX
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System;

    /// <summary>
    /// Each add_/remove_ pair handles one event of IwclProximitySenderxEvents_Event; all seventeen
    /// pairs share the same helper list and the same connection point.
    /// </summary>
    internal sealed class IwclProximitySenderxEvents_EventProvider : IwclProximitySenderxEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after the last remove or Dispose has released it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per subscription, in the order the adds happened; null both before the first
        /// add and after the connection point is released, and the remove methods read null as
        /// "nothing subscribed".
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; every add tests this field, not the list, to decide whether
        /// Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers must hold the lock and have a null m_ConnectionPoint. Init replaces whatever
        /// list reference is there with a fresh empty one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            // Identifies the event interface whose connection point is requested; the bytes have
            // to match what the COM container offers, or the lookup below finds no connection
            // point.
            Guid eventsIid = new Guid(new byte[] { 0xf8, 0x2f, 0x43, 0x8b, 13, 0xbc, 0xf6, 0x43, 0xa6, 0x5d, 0x7b, 0x4c, 0x49, 0xb7, 0xbc, 0x90 });
            // If this call throws, neither field is assigned, so the provider stays unconnected
            // and the next add retries the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out point);
            this.m_ConnectionPoint = point;
            // Created only once the connection point is known, which keeps the two fields null or
            // non-null together.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one AcceptDevice handler by advising its own sink helper. Each call costs one
        /// Advise, so two subscriptions mean two advised sinks.
        /// </summary>
        public void add_AcceptDevice(IwclProximitySenderxEvents_AcceptDeviceEventHandler handler)
        {
            // The lock covers the lazy Init, the Advise and the list update, so two concurrent
            // adds cannot both run Init or interleave list writes.
            lock (this)
            {
                // True on the very first add and again after the last remove or Dispose has
                // released the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper for every subscription, so each one has its own cookie and can be
                // unadvised alone.
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is never listed and the exception leaves the method
                // with nothing to undo.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is the only key Unadvise accepts, so remove and Dispose depend on it
                // being stored on the helper.
                helper.m_dwCookie = pdwCookie;
                // This class sets only this one delegate field on the helper, and the AcceptDevice
                // remove matches on that field alone.
                helper.m_AcceptDeviceDelegate = handler;
                // The list order decides which helper a later remove finds first when the same
                // handler is subscribed more than once.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same steps as the other adds, with the handler stored in the Connected field of a new
        /// helper.
        /// </summary>
        public void add_Connected(IwclProximitySenderxEvents_ConnectedEventHandler handler)
        {
            lock (this)
            {
                // Init does not run again while the connection point is held, even if earlier
                // subscriptions were all for other events.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // Adding the same Connected handler twice runs Advise twice and lists two helpers
                // with different cookies; each remove then takes out only one of them.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Connecting handler; the provider stays connected until every helper,
        /// whatever its event, has been removed or Dispose runs.
        /// </summary>
        public void add_Connecting(IwclProximitySenderxEvents_ConnectingEventHandler handler)
        {
            lock (this)
            {
                // After Dispose, this test is true again, so an add reconnects through the stored
                // container.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the delegate is stored, so a failed Advise leaves no trace in
                // the list.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_ConnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a DevicesAccepted handler through its own helper and cookie.
        /// </summary>
        public void add_DevicesAccepted(IwclProximitySenderxEvents_DevicesAcceptedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // Every helper ends up advised separately on the same connection point, which is
                // why remove and Dispose unadvise by cookie.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only the DevicesAccepted field is set; remove_DevicesAccepted skips helpers
                // where this field is null.
                helper.m_DevicesAcceptedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Disconnected handler; the matching remove is remove_Disconnected, which
        /// compares delegates with Equals.
        /// </summary>
        public void add_Disconnected(IwclProximitySenderxEvents_DisconnectedEventHandler handler)
        {
            lock (this)
            {
                // Lazy connection means constructing the provider makes no COM call; the first
                // call into the container happens here.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // A null handler is stored as given; the matching remove can never find it,
                // because it skips helpers whose field is null.
                helper.m_DisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a DiscoveryComplete handler by the same advise-then-list sequence.
        /// </summary>
        public void add_DiscoveryComplete(IwclProximitySenderxEvents_DiscoveryCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // Helpers are advised one per subscription; with three subscriptions, three
                // cookies are held and three Unadvise calls are needed to drop them all.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DiscoveryCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a DiscoveryStarted handler; the lock is taken on the provider object itself.
        /// </summary>
        public void add_DiscoveryStarted(IwclProximitySenderxEvents_DiscoveryStartedEventHandler handler)
        {
            lock (this)
            {
                // The connection point and the list are created together inside Init, so after
                // this check both are non-null.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DiscoveryStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a FileSendComplete handler in a helper of its own.
        /// </summary>
        public void add_FileSendComplete(IwclProximitySenderxEvents_FileSendCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie comes from the connection point and is assigned to the helper right
                // after Advise returns.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FileSendCompleteDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a FileSendStart handler.
        /// </summary>
        public void add_FileSendStart(IwclProximitySenderxEvents_FileSendStartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The same helper type serves every event; which field is set here tells the
                // removes which event the helper belongs to.
                helper.m_FileSendStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a FilesSendComplete handler.
        /// </summary>
        public void add_FilesSendComplete(IwclProximitySenderxEvents_FilesSendCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FilesSendCompleteDelegate = handler;
                // The helper is added at the end of the list, after every earlier subscription.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a FilesSendStart handler.
        /// </summary>
        public void add_FilesSendStart(IwclProximitySenderxEvents_FilesSendStartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // If the connection point has already been released by another path, this add
                // found it null above and re-ran Init, so Advise always has a connection point
                // here.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FilesSendStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a GetFile handler through a new helper and cookie.
        /// </summary>
        public void add_GetFile(IwclProximitySenderxEvents_GetFileEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs while the lock is held, so a remove or Dispose on another thread
                // waits until this helper is listed.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_GetFileDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Progress handler.
        /// </summary>
        public void add_Progress(IwclProximitySenderxEvents_ProgressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Progress helpers are held like every other kind; no event gets its own list.
                helper.m_ProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a SleepDone handler.
        /// </summary>
        public void add_SleepDone(IwclProximitySenderxEvents_SleepDoneEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Storing the delegate after the cookie keeps the helper fully set up before it is
                // added to the list.
                helper.m_SleepDoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a SleepStarted handler.
        /// </summary>
        public void add_SleepStarted(IwclProximitySenderxEvents_SleepStartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // A helper for SleepStarted has its other delegate fields left unset by this
                // class.
                helper.m_SleepStartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Started handler.
        /// </summary>
        public void add_Started(IwclProximitySenderxEvents_StartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Removing this handler later needs an equal delegate; a new delegate built from
                // the same method and target compares equal.
                helper.m_StartedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a Stopped handler.
        /// </summary>
        public void add_Stopped(IwclProximitySenderxEvents_StoppedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IwclProximitySenderxEvents_SinkHelper helper = new IwclProximitySenderxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_StoppedDelegate = handler;
                // Once listed, the helper stays advised until remove_Stopped finds it or Dispose
                // runs.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only casts and stores the container, so a null container is accepted here and fails on
        /// the first add, when Init calls through it.
        /// </summary>
        public IwclProximitySenderxEvents_EventProvider(object container)
        {
            // A container that does not implement IConnectionPointContainer fails this cast with
            // InvalidCastException.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Unadvises every helper still advised and releases the connection point, as the last
        /// remove does.
        /// </summary>
        public void Dispose()
        {
            // Shares the lock with the adds and removes, so no subscription can change while
            // helpers are being unadvised.
            lock (this)
            {
                // When the connection point is already null, nothing is advised, so a second
                // Dispose skips straight to SuppressFinalize.
                if (this.m_ConnectionPoint != null)
                {
                    // Goes over the helpers in add order and uses each stored cookie.
                    foreach (IwclProximitySenderxEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point reference is released only after all its sinks are
                    // unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Nulling both fields returns the provider to its unconnected state, so a
                    // later add reconnects through Init.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs even when nothing was connected, outside the lock.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes one AcceptDevice subscription: it scans the helpers in add order, unadvises the
        /// first whose AcceptDevice delegate equals the handler and stops. If no helper matches,
        /// the list and the connection point stay as they were.
        /// </summary>
        public void remove_AcceptDevice(IwclProximitySenderxEvents_AcceptDeviceEventHandler handler)
        {
            // Same lock as the adds, so the scan sees a list no other thread is changing.
            lock (this)
            {
                // Null when no add has run yet, or after release, so a remove then does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before any removal; the release test below depends on this count from
                    // before RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the first indexer read; a list left empty by Init alone has nothing
                    // to scan.
                    if (0 < count)
                    {
                        while (true)
                        {
                            // Every list entry is a sink helper, since only the adds put items in
                            // the list.
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers for other events have this field null and are skipped;
                            // Equals on delegates compares target and method, and a null handler
                            // never matches.
                            if ((helper.m_AcceptDeviceDelegate != null) && helper.m_AcceptDeviceDelegate.Equals(handler))
                            {
                                // Taken out of the list before Unadvise, so if Unadvise throws,
                                // the helper is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Count is the size before removal: with two helpers count is 2
                                // and the connection point stays, and the next successful remove
                                // sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    // Only the last remaining subscription drops the connection
                                    // point; the container is kept for a later Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added twice needs
                                // two removes.
                                break;
                            }
                            index++;
                            // Reaching the end means no helper matched, and the method returns
                            // with nothing changed.
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose Connected delegate equals the handler, by the same scan
        /// as the other removes.
        /// </summary>
        public void remove_Connected(IwclProximitySenderxEvents_ConnectedEventHandler handler)
        {
            lock (this)
            {
                // Before the first add, or after release, there is no list, and this remove ends
                // here.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the Connected field is checked, so a helper added through
                            // another event's add never matches, even for the same method.
                            if ((helper.m_ConnectedDelegate != null) && helper.m_ConnectedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie saved at add time tells the connection point which
                                // sink to drop.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // If this helper was the only one listed, the provider goes back
                                // to the unconnected state.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Connecting subscription.
        /// </summary>
        public void remove_Connecting(IwclProximitySenderxEvents_ConnectingEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matches the earliest listed helper with an equal Connecting
                            // delegate; later duplicates stay advised.
                            if ((helper.m_ConnectingDelegate != null) && helper.m_ConnectingDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing here and nulling both fields makes the next add
                                    // run Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one DevicesAccepted subscription.
        /// </summary>
        public void remove_DevicesAccepted(IwclProximitySenderxEvents_DevicesAcceptedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // With three helpers of mixed events listed, count is 3 and the scan checks up
                    // to three entries.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DevicesAcceptedDelegate != null) && helper.m_DevicesAcceptedDelegate.Equals(handler))
                            {
                                // RemoveAt shifts later helpers down, which does not matter
                                // because the loop stops right after.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Disconnected subscription.
        /// </summary>
        public void remove_Disconnected(IwclProximitySenderxEvents_DisconnectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A handler that was never added matches nothing, so the loop runs to
                            // the end and returns.
                            if ((helper.m_DisconnectedDelegate != null) && helper.m_DisconnectedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // The list is set to null rather than left empty, so later
                                    // removes skip the scan through the null test above.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one DiscoveryComplete subscription.
        /// </summary>
        public void remove_DiscoveryComplete(IwclProximitySenderxEvents_DiscoveryCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DiscoveryCompleteDelegate != null) && helper.m_DiscoveryCompleteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Runs while the lock is held, so no add can advise a new sink
                                // between the list removal and this call.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one DiscoveryStarted subscription.
        /// </summary>
        public void remove_DiscoveryStarted(IwclProximitySenderxEvents_DiscoveryStartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DiscoveryStartedDelegate != null) && helper.m_DiscoveryStartedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A DiscoveryStarted helper that is the last of any kind also ends
                                // the connection, so the event kind does not affect release.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one FileSendComplete subscription.
        /// </summary>
        public void remove_FileSendComplete(IwclProximitySenderxEvents_FileSendCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FileSendCompleteDelegate != null) && helper.m_FileSendCompleteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The helper object itself is not otherwise changed; it only loses
                                // its list entry and its advise.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one FileSendStart subscription.
        /// </summary>
        public void remove_FileSendStart(IwclProximitySenderxEvents_FileSendStartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FileSendStartDelegate != null) && helper.m_FileSendStartDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaving the loop by break skips the end-of-list test below,
                                // since the match has already been handled.
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one FilesSendComplete subscription.
        /// </summary>
        public void remove_FilesSendComplete(IwclProximitySenderxEvents_FilesSendCompleteEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FilesSendCompleteDelegate != null) && helper.m_FilesSendCompleteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Worked case: the list holds a single FilesSendComplete helper,
                                // count is 1, the helper is unadvised and then the connection
                                // point is released.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one FilesSendStart subscription.
        /// </summary>
        public void remove_FilesSendStart(IwclProximitySenderxEvents_FilesSendStartEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Comparison is by Equals, not by reference, so an equivalent delegate
                            // instance also removes the subscription.
                            if ((helper.m_FilesSendStartDelegate != null) && helper.m_FilesSendStartDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one GetFile subscription.
        /// </summary>
        public void remove_GetFile(IwclProximitySenderxEvents_GetFileEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_GetFileDelegate != null) && helper.m_GetFileDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Each remove unadvises exactly one cookie; other sinks on the
                                // same connection point stay in place.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Progress subscription.
        /// </summary>
        public void remove_Progress(IwclProximitySenderxEvents_ProgressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Progress helpers sit in the shared list among helpers of other
                            // events, so the scan may pass many entries before it finds one.
                            if ((helper.m_ProgressDelegate != null) && helper.m_ProgressDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one SleepDone subscription.
        /// </summary>
        public void remove_SleepDone(IwclProximitySenderxEvents_SleepDoneEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SleepDoneDelegate != null) && helper.m_SleepDoneDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Release happens only here and in Dispose; an add never
                                    // releases.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one SleepStarted subscription.
        /// </summary>
        public void remove_SleepStarted(IwclProximitySenderxEvents_SleepStartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SleepStartedDelegate != null) && helper.m_SleepStartedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Checked after each increment, so the indexer is never read at an
                            // index equal to count.
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Started subscription.
        /// </summary>
        public void remove_Started(IwclProximitySenderxEvents_StartedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StartedDelegate != null) && helper.m_StartedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Uses the count from before RemoveAt; after removing from a
                                // two-item list, one helper is still advised and the connection
                                // point stays.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Stopped subscription.
        /// </summary>
        public void remove_Stopped(IwclProximitySenderxEvents_StoppedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            IwclProximitySenderxEvents_SinkHelper helper = (IwclProximitySenderxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_StoppedDelegate != null) && helper.m_StoppedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing the list together with the connection point keeps
                                    // the two fields null or non-null together, as the adds and
                                    // removes expect.
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
