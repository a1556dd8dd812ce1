/*
 * Connects .NET delegates to COM connection points so that calls from a records server reach
 * managed handlers. Each event provider wraps a source object cast to IConnectionPointContainer
 * and looks up one outgoing interface by its GUID on the first subscription. For every add call it
 * creates a fresh sink helper, advises it, and keeps it with its cookie in a list. A sink helper
 * holds one delegate per event and forwards each COM call to the delegate that is set. Removing a
 * handler unadvises the first matching helper, and removing the last helper releases the
 * connection point so a later add looks it up again.
 */
namespace MileRex {
    
    
    internal sealed partial class __itDailyLogPersist_EventProvider : __itDailyLogPersist_Event, System.IDisposable {
        /// <summary>
        /// Source object given to the constructor, kept so Init can find the connection point
        /// lazily on the first add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sink helpers, one per add call and shared by all four events. It is null until
        /// the first add and null again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the outgoing interface. Null means nothing is subscribed, and every
        /// add method treats null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the interface named by the 16-byte GUID and starts an
        /// empty helper list. Callers run it under the provider lock, and only while
        /// m_ConnectionPoint is null, so it runs again after a full teardown. If
        /// FindConnectionPoint throws, both fields stay as they were and the next add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            System.Guid g = new System.Guid(new byte[] {
                        188,
                        204,
                        15,
                        118,
                        47,
                        192,
                        71,
                        75,
                        175,
                        158,
                        103,
                        24,
                        157,
                        52,
                        248,
                        232});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created here rather than in the constructor, so remove methods see null
            // and do nothing until the first add has succeeded.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///该事件从服务器删除完成后发出。
        ///</summary>
        public void add_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler value) {
            // Locking on the provider serializes add and remove calls, so Init runs once and the
            // list is never changed by two threads at a time. Callbacks from the server to the
            // helpers do not take this lock.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Every add gets its own helper and its own Advise, even for a delegate that is
                // already subscribed. Adding the same handler twice therefore makes it run twice
                // per event, and it takes two removes to undo.
                __itDailyLogPersist_SinkHelper helper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the server, which calls its sink methods from then
                // on. If Advise throws, the helper is never stored and there is nothing to remove
                // later.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the helper for the
                // matching remove call.
                helper.m_dwCookie = cookie;
                // Only the DeleteCompleted delegate is assigned on this helper, which is what the
                // matching remove method searches by.
                helper.m_DeleteCompletedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件从服务器删除完成后发出。
        ///</summary>
        public void remove_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                // Null when nothing has been added yet or after the last helper was released.
                // Removal is then a silent no-op.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read before RemoveAt, so it is the size before removal, and 1
                    // below means the list is now empty. For example, with helpers A and B,
                    // removing B reads cnt 2 and keeps the connection; removing A afterwards reads
                    // cnt 1 and tears it down.
                    int cnt = m_aEventSinkHelpers.Count;
                    // Scans from the start and stops at the first match. When one delegate was
                    // added twice, only its earliest helper is removed.
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itDailyLogPersist_SinkHelper helper = ((__itDailyLogPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate.Equals compares target and method, so a new delegate built from
                        // the same method and instance still matches. A null value never matches.
                        // Helpers created for other events are skipped because this delegate is
                        // null on them.
                        if ((((helper.m_DeleteCompletedDelegate != null) 
                                    && (helper.m_DeleteCompletedDelegate.Equals(value) == true)) 
                                    == true)) {
                            // The helper leaves the list before Unadvise. The loop breaks right
                            // after, so the shifted indexes are never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise passes the stored cookie back, after which the server stops
                            // calling this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last helper is gone, so the connection point is released and
                            // both fields are cleared. This restores the state before the first
                            // add, and the next add calls Init again.
                            if ((cnt == 1)) {
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point now instead of waiting for garbage
                                // collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving here is also required because the list may have just been
                            // set to null.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///该事件当从服务器删除失败后发出。
        ///</summary>
        public void add_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler value) {
            // Same locking and lazy Init as add_DeleteCompleted. The helper list and connection
            // point are shared across events, not kept per event.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itDailyLogPersist_SinkHelper helper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper carries only the DeleteFailed delegate.
                helper.m_DeleteFailedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件当从服务器删除失败后发出。
        ///</summary>
        public void remove_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itDailyLogPersist_SinkHelper helper = ((__itDailyLogPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matches on the DeleteFailed delegate only. Helpers added through other
                        // add methods hold null here and are left in place.
                        if ((((helper.m_DeleteFailedDelegate != null) 
                                    && (helper.m_DeleteFailedDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count covers helpers of all four events. With one
                            // DeleteCompleted helper and one DeleteFailed helper, removing the
                            // DeleteFailed one reads cnt 2, so the connection stays open for the
                            // other.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///该事件在保存数据已经保存至服务器后发出。
        ///</summary>
        public void add_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itDailyLogPersist_SinkHelper helper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper answers only save completion; its other delegates stay unset.
                helper.m_SaveCompletedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件在保存数据已经保存至服务器后发出。
        ///</summary>
        public void remove_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itDailyLogPersist_SinkHelper helper = ((__itDailyLogPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only a helper whose SaveCompleted delegate equals the value can match,
                        // so removing a handler through the wrong remove method leaves it
                        // subscribed.
                        if ((((helper.m_SaveCompletedDelegate != null) 
                                    && (helper.m_SaveCompletedDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Whichever event's removal empties the list tears down the shared
                            // connection point.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///这个事件当数据保存至服务器后失败时发出
        ///</summary>
        public void add_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itDailyLogPersist_SinkHelper helper = new __itDailyLogPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Helper for save failures; the cookie was stored just above, before the helper is
                // listed.
                helper.m_SaveFailedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///这个事件当数据保存至服务器后失败时发出
        ///</summary>
        public void remove_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itDailyLogPersist_SinkHelper helper = ((__itDailyLogPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Finds the first helper whose SaveFailed delegate equals the value, as
                        // the other remove methods do for their own delegates.
                        if ((((helper.m_SaveFailedDelegate != null) 
                                    && (helper.m_SaveFailedDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Constructs a new instance of __itDailyLogPersist_EventProvider for
        /// the given source
        ///</summary>
        public __itDailyLogPersist_EventProvider(object aSource) {
            // Only casts the source, so no COM call happens until the first add. A source that
            // does not implement IConnectionPointContainer makes this cast throw
            // InvalidCastException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(aSource));
        }
        
        /// <summary>
        ///Releases all unmanaged resources allocated by this instance.
        ///</summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itDailyLogPersist_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs this class's Finalize method directly, then SuppressFinalize keeps the garbage
            // collector from finalizing the instance later, so the cleanup runs once.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
    }
    
    
    /// <summary>
    ///Helper class to allow for private event handling
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itMILocationPersist_SinkHelper : __itMILocationPersist {
        
        /// <summary>
        /// Cookie from Advise for this helper. It is zero until the provider assigns it, and the
        /// provider later passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The provider sets at most one of these four delegates, chosen by the add method that
        /// created the helper. The rest stay null.
        /// </summary>
        public __itMILocationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        public __itMILocationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        public __itMILocationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        public __itMILocationPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, can create helpers. All
        /// fields start empty, and the provider fills them after construction.
        /// </summary>
        internal __itMILocationPersist_SinkHelper() {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
        
        /// <summary>
        /// The server calls this through the sink interface. The call is forwarded to the stored
        /// delegate or ignored when none is set, which is the normal case for helpers made for
        /// another event.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// ErrorMessage is passed on as the same object it arrived as, with no conversion.
        /// </summary>
        public void DeleteFailed(object ErrorMessage) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(ErrorMessage);
            }
            else {
            }
        }
        
        /// <summary>
        /// Both values are forwarded unchanged as objects, in the order the server supplied them.
        /// </summary>
        public void SaveCompleted(object lPLocationTime, object lPLocationSN) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(lPLocationTime, lPLocationSN);
            }
            else {
            }
        }
        
        /// <summary>
        /// Same forwarding rule as DeleteFailed, applied to save failures.
        /// </summary>
        public void SaveFailed(object ErrorMessage) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(ErrorMessage);
            }
            else {
            }
        }
    }
    
    internal sealed partial class __itMILocationPersist_EventProvider : __itMILocationPersist_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds this provider's helpers. Like the daily log list, it is null before the first add
        /// and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lazy lookup as the daily log provider, but for this provider's own outgoing
        /// interface GUID. The two providers never share a connection point.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            System.Guid g = new System.Guid(new byte[] {
                        69,
                        79,
                        22,
                        226,
                        209,
                        94,
                        10,
                        69,
                        175,
                        152,
                        222,
                        105,
                        207,
                        255,
                        248,
                        253});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///该事件从服务器删除完成后发出。
        ///</summary>
        public void add_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler value) {
            // Serializes subscription changes on this provider. The lock object is the provider
            // itself.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itMILocationPersist_SinkHelper helper = new __itMILocationPersist_SinkHelper();
                int cookie = 0;
                // Each Advise registers a separate sink with the server, so the number of sinks
                // equals the number of live add calls.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteCompletedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件从服务器删除完成后发出。
        ///</summary>
        public void remove_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itMILocationPersist_SinkHelper helper = ((__itMILocationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((helper.m_DeleteCompletedDelegate != null) 
                                    && (helper.m_DeleteCompletedDelegate.Equals(value) == true)) 
                                    == true)) {
                            // The list is updated first and the server connection second. The
                            // break that follows keeps the loop from reading past the shortened
                            // list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 taken before removal means this was the last helper of
                            // any event type, so the connection point is released.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///该事件当从服务器删除失败后发出。
        ///</summary>
        public void add_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itMILocationPersist_SinkHelper helper = new __itMILocationPersist_SinkHelper();
                int cookie = 0;
                // The cookie returned here is the only handle for later unsubscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteFailedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件当从服务器删除失败后发出。
        ///</summary>
        public void remove_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itMILocationPersist_SinkHelper helper = ((__itMILocationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((helper.m_DeleteFailedDelegate != null) 
                                    && (helper.m_DeleteFailedDelegate.Equals(value) == true)) 
                                    == true)) {
                            // Only the earliest matching helper is removed per call.
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///该事件在保存数据已经保存至服务器后发出。
        ///</summary>
        public void add_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itMILocationPersist_SinkHelper helper = new __itMILocationPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the delegate that the helper's SaveCompleted method forwards the location
                // time and serial values to.
                helper.m_SaveCompletedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///该事件在保存数据已经保存至服务器后发出。
        ///</summary>
        public void remove_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itMILocationPersist_SinkHelper helper = ((__itMILocationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Equality is delegate equality, so a lambda re-created at the remove site
                        // will not match the one that was added.
                        if ((((helper.m_SaveCompletedDelegate != null) 
                                    && (helper.m_SaveCompletedDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///这个事件当数据保存至服务器后失败时发出
        ///</summary>
        public void add_SaveFailed(__itMILocationPersist_SaveFailedEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __itMILocationPersist_SinkHelper helper = new __itMILocationPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Handler for save failures; it receives the server's error object unchanged.
                helper.m_SaveFailedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///这个事件当数据保存至服务器后失败时发出
        ///</summary>
        public void remove_SaveFailed(__itMILocationPersist_SaveFailedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __itMILocationPersist_SinkHelper helper = ((__itMILocationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((helper.m_SaveFailedDelegate != null) 
                                    && (helper.m_SaveFailedDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Clearing both fields here lets a later add start from Init with a
                            // new lookup.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Constructs a new instance of __itMILocationPersist_EventProvider for
        /// the given source
        ///</summary>
        public __itMILocationPersist_EventProvider(object aSource) {
            // Stores the source without touching the server. The connection point is found only
            // when a handler is first added.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(aSource));
        }
        
        /// <summary>
        ///Releases all unmanaged resources allocated by this instance.
        ///</summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itMILocationPersist_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs Finalize directly, and SuppressFinalize prevents a second run by the garbage
            // collector.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
    }
    
    
    /// <summary>
    ///Helper class to allow for private event handling
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __FileDownloader_SinkHelper : __FileDownloader {
        
        /// <summary>
        /// Advise cookie for this download sink, set by the provider right after Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Only one of the three download delegates is set on a given helper.
        /// </summary>
        public __FileDownloader_DownloadStartedEventHandler m_DownloadStartedDelegate;
        
        public __FileDownloader_DownloadProgressEventHandler m_DownloadProgressDelegate;
        
        public __FileDownloader_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        
        /// <summary>
        /// Starts with no cookie and no delegates. The provider assigns them after Advise.
        /// </summary>
        internal __FileDownloader_SinkHelper() {
            m_dwCookie = 0;
            m_DownloadStartedDelegate = null;
            m_DownloadProgressDelegate = null;
            m_DownloadCompleteDelegate = null;
        }
        
        /// <summary>
        /// Forwards the path and file size exactly as the server sends them, or does nothing if
        /// this helper was made for another download event.
        /// </summary>
        public void DownloadStarted(string szPath, double nFilesize) {
            if ((this.m_DownloadStartedDelegate != null)) {
                this.m_DownloadStartedDelegate(szPath, nFilesize);
            }
            else {
            }
        }
        
        /// <summary>
        /// The size and progress values are passed through as doubles with no scaling and no check
        /// against each other.
        /// </summary>
        public void DownloadProgress(string szPath, double nFilesize, double nProceeds) {
            if ((this.m_DownloadProgressDelegate != null)) {
                this.m_DownloadProgressDelegate(szPath, nFilesize, nProceeds);
            }
            else {
            }
        }
        
        /// <summary>
        /// bSucceed is forwarded as given, so this one event reports both successful and failed
        /// downloads.
        /// </summary>
        public void DownloadComplete(string szPath, bool bSucceed) {
            if ((this.m_DownloadCompleteDelegate != null)) {
                this.m_DownloadCompleteDelegate(szPath, bSucceed);
            }
            else {
            }
        }
    }
    
    internal sealed partial class __FileDownloader_EventProvider : __FileDownloader_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Download sinks currently advised; null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the download interface by its own GUID on the first subscription, and again
        /// after the connection point has been released.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            System.Guid g = new System.Guid(new byte[] {
                        193,
                        10,
                        5,
                        115,
                        174,
                        247,
                        114,
                        68,
                        179,
                        83,
                        159,
                        169,
                        157,
                        58,
                        146,
                        194});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///This event is fired when file downloading started
        ///</summary>
        public void add_DownloadStarted(__FileDownloader_DownloadStartedEventHandler value) {
            // Takes the provider lock so Init and the list update happen as one step with respect
            // to other add and remove calls.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __FileDownloader_SinkHelper helper = new __FileDownloader_SinkHelper();
                int cookie = 0;
                // The server begins calling this helper once Advise returns. Events raised before
                // that point are not delivered to it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the started delegate is set, so progress and completion calls reaching this
                // helper are ignored.
                helper.m_DownloadStartedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///This event is fired when file downloading started
        ///</summary>
        public void remove_DownloadStarted(__FileDownloader_DownloadStartedEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __FileDownloader_SinkHelper helper = ((__FileDownloader_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((helper.m_DownloadStartedDelegate != null) 
                                    && (helper.m_DownloadStartedDelegate.Equals(value) == true)) 
                                    == true)) {
                            // The helper is removed from the list before Unadvise. If Unadvise
                            // throws, the helper is already unlisted.
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Started, progress and complete helpers all count toward cnt, so the
                            // connection closes only when none of them remain.
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///This event is fire when progress of file downloading changed.
        ///</summary>
        public void add_DownloadProgress(__FileDownloader_DownloadProgressEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __FileDownloader_SinkHelper helper = new __FileDownloader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // A progress handler gets its own sink, separate from any started or complete
                // handler added by the same caller.
                helper.m_DownloadProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///This event is fire when progress of file downloading changed.
        ///</summary>
        public void remove_DownloadProgress(__FileDownloader_DownloadProgressEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __FileDownloader_SinkHelper helper = ((__FileDownloader_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Compares only the progress delegate, so helpers for started or complete
                        // events are never removed here.
                        if ((((helper.m_DownloadProgressDelegate != null) 
                                    && (helper.m_DownloadProgressDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///This event is fired when downoad completed
        ///</summary>
        public void add_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler value) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __FileDownloader_SinkHelper helper = new __FileDownloader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the completion delegate, which receives the path and the success flag.
                helper.m_DownloadCompleteDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        ///This event is fired when downoad completed
        ///</summary>
        public void remove_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler value) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = (i + 1)) {
                        __FileDownloader_SinkHelper helper = ((__FileDownloader_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Finds the first helper holding an equal completion delegate. When none
                        // matches, the list is left unchanged.
                        if ((((helper.m_DownloadCompleteDelegate != null) 
                                    && (helper.m_DownloadCompleteDelegate.Equals(value) == true)) 
                                    == true)) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                // Releasing the wrapper's reference is what lets the server side
                                // let go of the connection point once nothing is subscribed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Constructs a new instance of __FileDownloader_EventProvider for
        /// the given source
        ///</summary>
        public __FileDownloader_EventProvider(object aSource) {
            // The cast is the only work done here. Subscriptions and the connection point are
            // created lazily by the add methods.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(aSource));
        }
        
        /// <summary>
        ///Releases all unmanaged resources allocated by this instance.
        ///</summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__FileDownloader_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Calls Finalize directly, then SuppressFinalize so the garbage collector does not run
            // it again for this instance.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
    }
    
    
    /// <summary>
    ///Helper class to allow for private event handling
    ///</summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itWarrantPersist_SinkHelper : __itWarrantPersist {
        
        /// <summary>
        /// Cookie from Advise, kept so this warrant sink can be unadvised later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each warrant helper holds a delegate for one event; the others remain null.
        /// </summary>
        public __itWarrantPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        public __itWarrantPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        public __itWarrantPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        public __itWarrantPersist_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// <summary>
        /// Every field starts empty; whoever creates the helper assigns the cookie and one delegate
        /// afterwards.
        /// </summary>
        internal __itWarrantPersist_SinkHelper() {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
        
        /// <summary>
        /// Forwards delete completion with no arguments, or does nothing when no delegate is set.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// The error object is forwarded unchanged to the delete failure delegate.
        /// </summary>
        public void DeleteFailed(object ErrorMessage) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(ErrorMessage);
            }
            else {
            }
        }
        
        /// <summary>
        /// Forwards the three values in order. The warrant number arrives as a string, while the
        /// time and serial values stay untyped objects.
        /// </summary>
        public void SaveCompleted(object lPWarrantTime, string strWarrantNumber, object lPWarrantSN) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(lPWarrantTime, strWarrantNumber, lPWarrantSN);
            }
            else {
            }
        }
        
        /// <summary>
        /// Same forwarding rule for save failures: the delegate is called only when set, and the
        /// error object passes through unchanged.
        /// </summary>
        public void SaveFailed(object ErrorMessage) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(ErrorMessage);
            }
            else {
            }
        }
    }
}
