/*
 * Connects COM connection-point events to .NET delegates. Each SinkHelper class implements an
 * event-source interface. When the COM object raises an event, it calls the matching helper
 * method, which forwards to the delegate stored in that helper, or does nothing if that delegate
 * is null. The two EventProvider classes wrap an IConnectionPointContainer and look up their
 * connection point lazily on the first add_ call. Each add_ call advises a brand-new helper and
 * keeps it, with its cookie, in a list. A remove_ call unadvises the first helper whose delegate
 * equals the given handler and releases the connection point once the list empties; Dispose
 * unadvises every helper still listed, and all of this work runs under a lock on the provider.
 */
namespace MileRex {
    /// <summary>
    /// The pool provider passes this sink to Advise. The event source then calls its four methods,
    /// and each one forwards to the delegate field for the same event. The provider fills in only
    /// one delegate per helper, so a helper serves one handler and turns calls for any other event
    /// into no-ops.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itDispMonitorPool_SinkHelper : MileRex.__itDispMonitorPool {
        
        /// <summary>
        /// Each delegate field stays null unless the provider assigns it just after Advise; every
        /// forwarding method checks for null first.
        /// </summary>
        public __itDispMonitorPool_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        public __itDispMonitorPool_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        public __itDispMonitorPool_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        public __itDispMonitorPool_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The provider passes it back
        /// to Unadvise to end this one connection; it is 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Takes no argument, unlike the other three events. The null check matters because every
        /// advised helper receives every event, including helpers subscribed for a different one.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
        }
        
        /// <summary>
        /// Passes the single argument through unchanged; any conversion from object is left to the
        /// handler.
        /// </summary>
        public void DeleteFailed(object arg) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Forwards the one argument to the SaveCompleted handler if one is set; a helper bound to
        /// another event ignores it.
        /// </summary>
        public void SaveCompleted(object arg) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Forwards to the SaveFailed handler only when this helper was created for that event.
        /// </summary>
        public void SaveFailed(object arg) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, creates helpers. All
        /// fields start cleared, and the provider later sets the cookie and exactly one delegate.
        /// </summary>
        internal __itDispMonitorPool_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
    
    /// <summary>
    /// Turns event add/remove calls for the pool source into COM Advise/Unadvise calls on a single
    /// connection point. The connection point and the helper list are both null until the first
    /// add_, and both go back to null when the last helper is removed or when Dispose runs.
    /// </summary>
    internal sealed class __itDispMonitorPool_EventProvider : __itDispMonitorPool_Event, System.IDisposable {
        
        /// <summary>
        /// Set only by the constructor and kept for the provider's lifetime; Init queries it again
        /// whenever a subscription arrives after the connection point was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers currently advised, in subscription order. It is non-null exactly when
        /// m_ConnectionPoint is non-null, because Init sets both and every release path clears
        /// both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means there is no live connection, and the next add_ call runs Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the source interface identified by the GUID below and
        /// starts an empty helper list. It is called only under the provider lock while
        /// m_ConnectionPoint is null. If FindConnectionPoint fails, its exception leaves the
        /// calling add_ method before any helper is created.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            // Interface ID in byte-array form. The container matches it against the outgoing
            // interfaces it supports, and the sink passed to Advise has to implement that same
            // interface.
            System.Guid g = new System.Guid(new byte[] {
                        (byte)121,
                        (byte)1,
                        (byte)212,
                        (byte)34,
                        (byte)246,
                        (byte)140,
                        (byte)171,
                        (byte)78,
                        (byte)131,
                        (byte)127,
                        (byte)64,
                        (byte)55,
                        (byte)157,
                        (byte)192,
                        (byte)223,
                        (byte)80});
            // The riid parameter is declared ref, so the GUID is held in a local rather than
            // passed as a temporary.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCPOut);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCPOut));
            // A fresh list replaces the old one, which the release paths have already set to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes h by advising a new helper every time, so adding the same handler twice
        /// creates two connections, and the handler then runs twice per event. The order is:
        /// connect if needed, Advise, record the cookie and delegate, then list the helper. If
        /// Advise throws, no helper is listed.
        /// </summary>
        public void add_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler h) {
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            int cookie;
            // lockTaken lets the finally block exit the monitor only if Enter actually acquired
            // it.
            bool lockTaken = false;
            try {
                // Locks the provider object itself, the same monitor that Dispose and every
                // add_/remove_ use, so changes to the list and the connection point never
                // interleave.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // True on the first subscription, and again after the last helper was removed or
                // after Dispose.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itDispMonitorPool_SinkHelper();
                cookie = 0;
                // The source may call the helper as soon as Advise returns, before the delegate is
                // stored two lines below; the helper's null checks turn such early calls into
                // no-ops.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteCompletedDelegate = h;
                // Listing the helper is what lets a remove_ call or Dispose find its cookie later.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose DeleteCompleted delegate equals h, using delegate
        /// equality (same target and method). Helpers bound to other events fail the null check and
        /// are skipped. If nothing matches, or nothing is subscribed, the call changes nothing.
        /// </summary>
        public void remove_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null whenever there is no live connection, so a remove before any add, or after
                // Dispose, is a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once, before any removal. The loop breaks right after
                    // RemoveAt, so this stale bound is never used past the removed slot.
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itDispMonitorPool_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_DeleteCompletedDelegate != null)) {
                                if (eventSinkHelper.m_DeleteCompletedDelegate.Equals(h)) {
                                    // Drops the entry at the matched index; because the loop stops
                                    // next, shifted indices are never read.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // numEventSinkHelpers is the count before this removal, so 1
                                    // means the list is now empty. With 3 helpers, the connection
                                    // point stays; with 1, it is released and both fields go null,
                                    // so the next add_ runs Init again.
                                    if ((numEventSinkHelpers <= 1)) {
                                        // Releases the runtime wrapper's reference to the
                                        // connection point obtained in Init.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same sequence as add_DeleteCompleted, but h goes in the DeleteFailed slot. The new
        /// helper still receives every event and forwards only DeleteFailed.
        /// </summary>
        public void add_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler h) {
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                // Shares the provider-wide lock with every other subscription method.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itDispMonitorPool_SinkHelper();
                cookie = 0;
                // The cookie is the only key Unadvise accepts, so it is stored on the helper that
                // owns it.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteFailedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Searches only helpers whose DeleteFailed slot is set, so a DeleteCompleted subscription
        /// of the same delegate object is never removed here.
        /// </summary>
        public void remove_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count taken before removal; the check below compares against this
                    // pre-removal value.
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itDispMonitorPool_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_DeleteFailedDelegate != null)) {
                                if (eventSinkHelper.m_DeleteFailedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Before-removal count of 1 or less means this was the last
                                    // helper, so the connection is torn down entirely.
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Advises a new helper carrying h in its SaveCompleted slot; the connection point is
        /// created on demand if no subscription exists.
        /// </summary>
        public void add_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler h) {
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itDispMonitorPool_SinkHelper();
                cookie = 0;
                // A throw here leaves the helper unlisted and h unsubscribed.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveCompletedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one matching SaveCompleted helper per call; duplicates added earlier
        /// need one remove_ each.
        /// </summary>
        public void remove_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itDispMonitorPool_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_SaveCompletedDelegate != null)) {
                                // Equals on delegates compares target and method, so a new
                                // delegate built from the same method and object still matches.
                                if (eventSinkHelper.m_SaveCompletedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // With two helpers listed, the count read above is 2, so the
                                    // connection point survives for the remaining one.
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers h for SaveFailed through its own helper and cookie, independent of any other
        /// subscription.
        /// </summary>
        public void add_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler h) {
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itDispMonitorPool_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this slot is set; the other three delegates stay null for this helper's
                // lifetime.
                eventSinkHelper.m_SaveFailedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds and unadvises the first SaveFailed helper equal to h, releasing the connection
        /// point when it was the last helper of any kind.
        /// </summary>
        public void remove_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itDispMonitorPool_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itDispMonitorPool_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_SaveFailedDelegate != null)) {
                                if (eventSinkHelper.m_SaveFailedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // The threshold counts helpers for all four events together,
                                    // not just SaveFailed ones.
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores the event source as its connection-point container; the cast queries the COM
        /// object for IConnectionPointContainer and throws InvalidCastException if that interface
        /// is unsupported. No connection is made until the first add_ call.
        /// </summary>
        public __itDispMonitorPool_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Ends all remaining subscriptions under the same lock as add_/remove_. Each listed helper
        /// is unadvised by its cookie, then the connection point is released and both fields are
        /// cleared. On a second call m_ConnectionPoint is null, so the unadvise block is skipped.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers are unadvised in list order but not removed individually; the whole
                    // list reference is dropped just after the loop.
                    foreach (MileRex.__itDispMonitorPool_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the user-task source interface. It uses the same forwarding scheme as the pool
    /// helper, except that SaveCompleted carries two arguments, passed through in order.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itUserTaskPersist_SinkHelper : MileRex.__itUserTaskPersist {
        
        /// <summary>
        /// Null until the user-task provider assigns it after Advise.
        /// </summary>
        public __itUserTaskPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        public __itUserTaskPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        public __itUserTaskPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        public __itUserTaskPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Advise cookie for this helper; 0 until set, and later handed to Unadvise by the
        /// provider.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Parameterless event; runs the handler only if this helper was advised for
        /// DeleteCompleted.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the one argument unchanged when the DeleteFailed slot is filled.
        /// </summary>
        public void DeleteFailed(object arg) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Both arguments go to the handler in the order the source supplied them.
        /// </summary>
        public void SaveCompleted(object arg1, object arg2) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(arg1, arg2);
            }
        }
        
        /// <summary>
        /// No-op for helpers subscribed to any other event.
        /// </summary>
        public void SaveFailed(object arg) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Starts with every slot empty and a zero cookie; the provider fills in one delegate and
        /// the cookie.
        /// </summary>
        internal __itUserTaskPersist_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
    
    /// <summary>
    /// Provider for the user-task source; its lifecycle, locking and release rules match the pool
    /// provider, with its own interface GUID and helper type.
    /// </summary>
    internal sealed class __itUserTaskPersist_EventProvider : __itUserTaskPersist_Event, System.IDisposable {
        
        /// <summary>
        /// Kept from construction so Init can query it again after every full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds exactly the helpers currently advised; null whenever the connection point is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection, and the next add_ call runs Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Obtains the connection point for the user-task source interface and creates an empty
        /// helper list; it runs only inside the lock, when no connection exists.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPOut = null;
            // Interface ID identifying the outgoing interface that __itUserTaskPersist_SinkHelper
            // implements.
            System.Guid g = new System.Guid(new byte[] {
                        (byte)60,
                        (byte)161,
                        (byte)253,
                        (byte)140,
                        (byte)31,
                        (byte)201,
                        (byte)219,
                        (byte)66,
                        (byte)135,
                        (byte)204,
                        (byte)235,
                        (byte)216,
                        (byte)174,
                        (byte)229,
                        (byte)104,
                        (byte)63});
            // A failure HRESULT surfaces as an exception here, and it propagates out of the
            // calling add_ method.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCPOut);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCPOut));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises its own helper, so the same handler added twice is invoked twice per
        /// event.
        /// </summary>
        public void add_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler h) {
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itUserTaskPersist_SinkHelper();
                cookie = 0;
                // The helper may be called as soon as this returns; the null delegate makes any
                // early call a no-op.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteCompletedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first DeleteCompleted helper equal to h; does nothing if none matches or no
        /// connection exists.
        /// </summary>
        public void remove_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itUserTaskPersist_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_DeleteCompletedDelegate != null)) {
                                if (eventSinkHelper.m_DeleteCompletedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Pre-removal count of 1 means the list just became empty, so
                                    // the connection point is released and Init will run on the
                                    // next add_.
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds h as a DeleteFailed subscriber through a fresh helper and cookie.
        /// </summary>
        public void add_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler h) {
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itUserTaskPersist_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteFailedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Skips helpers whose DeleteFailed slot is null and stops after the first match.
        /// </summary>
        public void remove_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itUserTaskPersist_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_DeleteFailedDelegate != null)) {
                                if (eventSinkHelper.m_DeleteFailedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes h for the two-argument SaveCompleted event through its own helper.
        /// </summary>
        public void add_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler h) {
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itUserTaskPersist_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveCompletedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Compares only the SaveCompleted slot; the same delegate registered under another event
        /// stays subscribed.
        /// </summary>
        public void remove_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itUserTaskPersist_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_SaveCompletedDelegate != null)) {
                                if (eventSinkHelper.m_SaveCompletedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    // Counts helpers of every event type, so the connection
                                    // survives while any other subscription remains.
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Advises a new helper for SaveFailed and lists it so a later remove_ call or Dispose can
        /// find its cookie.
        /// </summary>
        public void add_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler h) {
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                eventSinkHelper = new MileRex.__itUserTaskPersist_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveFailedDelegate = h;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unadvises one matching SaveFailed helper; later duplicates of the same handler remain
        /// subscribed.
        /// </summary>
        public void remove_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler h) {
            int numEventSinkHelpers;
            int index;
            MileRex.__itUserTaskPersist_SinkHelper eventSinkHelper;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (true && (index < numEventSinkHelpers)); index = (index + 1)) {
                            eventSinkHelper = ((MileRex.__itUserTaskPersist_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if ((eventSinkHelper.m_SaveFailedDelegate != null)) {
                                if (eventSinkHelper.m_SaveFailedDelegate.Equals(h)) {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                    if ((numEventSinkHelpers <= 1)) {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast queries the event source for IConnectionPointContainer and throws if it is
        /// unsupported; connecting waits for the first add_ call.
        /// </summary>
        public __itUserTaskPersist_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Unadvises every listed helper and releases the connection point under the provider lock;
        /// when nothing is subscribed, that block is skipped.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper's cookie ends its own connection; the list itself is discarded
                    // afterwards rather than emptied.
                    foreach (MileRex.__itUserTaskPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the personnel source interface, forwarding each of its four events to the delegate
    /// of the same name when that delegate is set.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itPersonnelPersist_SinkHelper : MileRex.__itPersonnelPersist {
        
        /// <summary>
        /// Each of the four delegate fields is null until assigned; the forwarding methods check
        /// for null before invoking.
        /// </summary>
        public __itPersonnelPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        public __itPersonnelPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        public __itPersonnelPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        public __itPersonnelPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Holds the cookie from IConnectionPoint.Advise that identifies this sink's connection; it
        /// starts at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Parameterless event; nothing happens when no DeleteCompleted handler is set.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
        }
        
        /// <summary>
        /// Passes the single argument through as object.
        /// </summary>
        public void DeleteFailed(object arg) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Forwards both arguments in order, matching the two-argument SaveCompleted shape of the
        /// user-task helper.
        /// </summary>
        public void SaveCompleted(object arg1, object arg2) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(arg1, arg2);
            }
        }
        
        /// <summary>
        /// Invokes the SaveFailed handler with its argument only when one is set.
        /// </summary>
        public void SaveFailed(object arg) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(arg);
            }
        }
        
        /// <summary>
        /// Internal constructor that clears the cookie and all four delegate slots.
        /// </summary>
        internal __itPersonnelPersist_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
