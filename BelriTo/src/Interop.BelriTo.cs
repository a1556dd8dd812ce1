/*
 * Relays events raised by COM objects through their connection points to .NET delegates. Each
 * event provider wraps an object cast to IConnectionPointContainer and looks up the connection
 * point for one outgoing interface on the first add. For every handler added, it creates a new
 * sink helper, advises it, records the returned cookie in the helper and keeps the helper in a
 * list. The COM object then calls the helper's interface methods, and each helper forwards only
 * the event whose delegate slot was filled. Removing a handler unadvises the first helper holding
 * an equal delegate, and removing the last one releases the connection point so the next add
 * starts over.
 */
namespace BelriTo
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Sink object handed to the agency connection point; with ClassInterfaceType.None, COM reaches
    /// it only through the __itAgencyBO interface it implements. The agency provider creates one
    /// instance per added handler and fills one delegate field, so calls on the other three methods
    /// fall through their null checks and do nothing. Example: with one helper advised for
    /// SaveCompleted and another for DeleteFailed, a SaveCompleted notice reaches both helpers, but
    /// only the first invokes a handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itAgencyBO_SinkHelper : __itAgencyBO
    {
        
        /// For internal use by the .NET framework.
        public int m_dwCookie;
        
        /// For internal use by the .NET framework.
        public __itAgencyBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        /// For internal use by the .NET framework.
        public __itAgencyBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        /// For internal use by the .NET framework.
        public __itAgencyBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        /// For internal use by the .NET framework.
        public __itAgencyBO_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// For internal use by the .NET framework.
        public void DeleteCompleted()
        {
            // Without a DeleteCompleted handler in this helper the call is dropped, which is what
            // happens in every helper advised for one of the other three events.
            if ((this.m_DeleteCompletedDelegate != null))
            {
                // An exception thrown by the handler leaves this method, and COM interop reports
                // it to the calling COM object as a failing HRESULT.
                this.m_DeleteCompletedDelegate();
            }
}

        /// For internal use by the .NET framework.
        public void DeleteFailed(object a)
        {
            // The argument is passed to the handler exactly as received; no type check or
            // conversion is made here.
            if ((this.m_DeleteFailedDelegate != null))
            {
                this.m_DeleteFailedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void SaveCompleted(object a)
        {
            // Same forwarding as the methods above: a non-null slot gets the untouched argument,
            // and a null slot drops the call.
            if ((this.m_SaveCompletedDelegate != null))
            {
                this.m_SaveCompletedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void SaveFailed(object a)
        {
            // Forwards the failure argument only when this helper was advised for SaveFailed.
            if ((this.m_SaveFailedDelegate != null))
            {
                this.m_SaveFailedDelegate(a);
            }
}
        /// <summary>
        /// Being internal, helpers can only be created inside this assembly, and each starts empty
        /// until its provider sets the cookie and exactly one delegate after Advise succeeds.
        /// </summary>
        internal __itAgencyBO_SinkHelper()
        {
            // Overwritten with the cookie returned by Advise, which Unadvise later needs in order
            // to detach exactly this helper and no other.
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
    
    /// <summary>
    /// Lets .NET code attach and detach agency event handlers by pairing each handler with its own
    /// sink helper. The connection point and the helper list are created together by Init and
    /// cleared together when the last helper is removed, so they are either both null or both live.
    /// Every add and remove runs under lock(this), so list changes, Advise and Unadvise on one
    /// provider do not interleave with each other.
    /// </summary>
    internal sealed class __itAgencyBO_EventProvider : IDisposable, __itAgencyBO_Event
    {
        
        /// <summary>
        /// Set only by the constructor and never cleared, which is what lets Init run again after
        /// the connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Advised helpers in the order they were added; remove scans from index 0, so when two
        /// helpers hold equal delegates the earlier one is detached first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add and again after the last helper is removed; each add tests it
        /// for null to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// For internal use by the .NET framework.
        private void Init()
        {
            // A lookup failure from FindConnectionPoint surfaces as an exception, so neither field
            // below changes and the add that called Init fails before any helper is created.
            IConnectionPoint pCP = null;
            // The interface ID selects which of the container's connection points to use; each
            // provider in this namespace passes its own ID here, paired with the interface its
            // sink helper implements.
            Guid tmp_guid = new System.Guid(new byte[] {0x7E, 0xB0, 0xC4, 0x47, 0x3A, 0xDF, 0x19, 0x47, 0xA6, 0x58, 0xB0, 0x8C, 0xAF, 0x87, 0x0E, 0xDF});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // A fresh list is made on every Init, so no helper from before a release is carried
            // over to the new connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// For internal use by the .NET framework.
        public void add_DeleteCompleted(__itAgencyBO_DeleteCompletedEventHandler a)
        {
               // Adds a handler by advising a dedicated helper. Adding the same delegate twice
               // advises two helpers, so it runs twice per event until removed twice. A null
               // handler still gets an advised helper; that helper never forwards anything, and no
               // remove call matches it.
               __itAgencyBO_SinkHelper pSinkHelper;
                int nCookie;
                // The lock keeps Init, Advise and the list insert together as one step with
                // respect to other adds and removes on this provider.
                lock(this)
                {
                    // Lazy lookup: the first add, or the first add after the last remove, finds
                    // the connection point and creates the list.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itAgencyBO_SinkHelper();
                    nCookie = 0;
                    // If Advise throws, the helper is never stored, and a connection point that
                    // Init has just found stays in place for later calls.
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    // The slot is filled only after Advise returns, so an event fired during
                    // Advise reaches a helper whose delegate is still null and is dropped.
                    pSinkHelper.m_DeleteCompletedDelegate = a;
                    // Kept in the list so remove can later find the helper by its delegate and
                    // read back its cookie.
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_DeleteCompleted(__itAgencyBO_DeleteCompletedEventHandler a)
        {
               // Detaches the first helper whose DeleteCompleted delegate equals a, using delegate
               // equality (same target and method), so a separately built delegate for the same
               // method and target still matches. Nothing happens if the list is null or empty or
               // no helper matches. A null argument never matches: a null slot fails the null
               // check, and Equals(null) is false.
               int nCandidate;
                int nCookie;
                __itAgencyBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    // Skips the scan for a provider that was never initialized or whose connection
                    // point has already been released.
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        // nCandidate holds the count from before the removal; every match breaks
                        // out of the loop at once, so removing an entry never shifts an index the
                        // loop still visits.
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            // nCookie is used here as a list index, not as a connection cookie.
                            pSinkHelper = ((__itAgencyBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_DeleteCompletedDelegate != null) 
                                        && pSinkHelper.m_DeleteCompletedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                // The helper's own stored cookie tells the connection point which
                                // sink to drop.
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Example: with 3 helpers and a match at index 1, nCandidate is 3,
                                // so 1 < 3 breaks and the remaining 2 stay advised. With exactly 1
                                // helper, nCandidate is 1, the test fails, and the code below
                                // tears the connection down.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                // Releases this wrapper's reference to the connection point, then
                                // nulls both fields, returning the provider to its starting state
                                // so the next add runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_DeleteFailed(__itAgencyBO_DeleteFailedEventHandler a)
        {
               // Same sequence as the DeleteCompleted add, except that the new helper receives the
               // handler in its DeleteFailed slot and so forwards only DeleteFailed calls.
               __itAgencyBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itAgencyBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_DeleteFailedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_DeleteFailed(__itAgencyBO_DeleteFailedEventHandler a)
        {
               // Matches only DeleteFailed slots, so helpers advised for the other agency events
               // are never detached here.
               int nCandidate;
                int nCookie;
                __itAgencyBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itAgencyBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_DeleteFailedDelegate != null) 
                                        && pSinkHelper.m_DeleteFailedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // The count is from before the removal, so any count above one
                                // keeps the connection point and the list alive.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_SaveCompleted(__itAgencyBO_SaveCompletedEventHandler a)
        {
               // Advises a new helper whose only filled slot is SaveCompleted; the connection
               // point is looked up first if none is held.
               __itAgencyBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itAgencyBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_SaveCompletedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_SaveCompleted(__itAgencyBO_SaveCompletedEventHandler a)
        {
               // Searches SaveCompleted slots with the same first-match, break-after-removal scan
               // as the other removes.
               int nCandidate;
                int nCookie;
                __itAgencyBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itAgencyBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_SaveCompletedDelegate != null) 
                                        && pSinkHelper.m_SaveCompletedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Only removing the sole remaining helper releases the connection
                                // point; otherwise it stays shared by the rest.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_SaveFailed(__itAgencyBO_SaveFailedEventHandler a)
        {
               // Advises a new helper that forwards only SaveFailed, storing the cookie before the
               // helper is added to the list.
               __itAgencyBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itAgencyBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_SaveFailedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_SaveFailed(__itAgencyBO_SaveFailedEventHandler a)
        {
               // Removes at most one helper per call, even if several hold the same SaveFailed
               // delegate.
               int nCandidate;
                int nCookie;
                __itAgencyBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itAgencyBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_SaveFailedDelegate != null) 
                                        && pSinkHelper.m_SaveFailedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // With 2 helpers and a match, nCandidate is 2, so the loop breaks
                                // and one helper stays advised on the same connection point.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object lacks IConnectionPointContainer; no
        /// connection point is looked up until the first add.
        /// </summary>
        public __itAgencyBO_EventProvider(object a)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }

        /// For internal use by the .NET framework.
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itAgencyBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs the type's finalization step directly, and SuppressFinalize then keeps the
            // garbage collector from running it a second time.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the cache-refresh interface, with a single delegate slot; the cache-refresh
    /// provider creates one per added handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itCommonEvents_SinkHelper : __itCommonEvents
    {
        
        /// For internal use by the .NET framework.
        public int m_dwCookie;
        
        /// For internal use by the .NET framework.
        public __itCommonEvents_CacheRefreshedEventHandler m_CacheRefreshedDelegate;
        
        /// For internal use by the .NET framework.
        public void CacheRefreshed(CacheRefreshConstants a)
        {
            // With no handler set, the refresh notice is ignored.
            if ((this.m_CacheRefreshedDelegate != null))
            {
                // The CacheRefreshConstants value reaches the handler unchanged.
                this.m_CacheRefreshedDelegate(a);
            }
}
        /// <summary>
        /// Starts with a zero cookie and no handler until the provider fills both after Advise.
        /// </summary>
        internal __itCommonEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_CacheRefreshedDelegate = null;
        }
    }
    
    /// <summary>
    /// Cache-refresh counterpart of the agency provider, with one event. It keeps the same rules:
    /// lazy lookup, one helper per handler, lock(this) around each change, and full release when
    /// the last helper goes.
    /// </summary>
    internal sealed class __itCommonEvents_EventProvider : IDisposable, __itCommonEvents_Event
    {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;

        /// For internal use by the .NET framework.
        private void Init()
        {
            IConnectionPoint pCP = null;
            // This provider's own interface ID, used only to select the connection point; it is
            // not otherwise examined.
            Guid tmp_guid = new System.Guid(new byte[] {0x9A, 0x9A, 0x73, 0xAB, 0x06, 0x91, 0xDD, 0x44, 0x8F, 0x99, 0xF1, 0x67, 0x04, 0x78, 0xDB, 0x78});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // A new list each time Init runs, so it starts empty after any earlier release.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// For internal use by the .NET framework.
        public void add_CacheRefreshed(__itCommonEvents_CacheRefreshedEventHandler a)
        {
               // Each call advises a separate helper, so N adds of one handler make it run N times
               // per refresh.
               __itCommonEvents_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itCommonEvents_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_CacheRefreshedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_CacheRefreshed(__itCommonEvents_CacheRefreshedEventHandler a)
        {
               // Unadvises the first helper whose delegate equals a, and releases the connection
               // point when that helper was the only one.
               int nCandidate;
                int nCookie;
                __itCommonEvents_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        // Captured before RemoveAt so the comparison below sees the count from
                        // before the removal.
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itCommonEvents_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_CacheRefreshedDelegate != null) 
                                        && pSinkHelper.m_CacheRefreshedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // More than one helper before removal means others remain advised,
                                // so the connection point is kept.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                // Drops the wrapper's reference and resets both fields; a later
                                // add will find the connection point again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        
        /// <summary>
        /// Only stores the container; a cast failure here means the object exposes no connection
        /// points.
        /// </summary>
        public __itCommonEvents_EventProvider(object a)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }

        /// For internal use by the .NET framework.
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itCommonEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Finalization is run explicitly and then suppressed for the garbage collector.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// User-defaults counterpart of the agency sink, with the same four events and separate
    /// delegate types. Each instance carries one handler, so the three methods without one do
    /// nothing when called.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itUserDefaultsBO_SinkHelper : __itUserDefaultsBO
    {
        
        /// For internal use by the .NET framework.
        public int m_dwCookie;
        
        /// For internal use by the .NET framework.
        public __itUserDefaultsBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        
        /// For internal use by the .NET framework.
        public __itUserDefaultsBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        
        /// For internal use by the .NET framework.
        public __itUserDefaultsBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        
        /// For internal use by the .NET framework.
        public __itUserDefaultsBO_SaveFailedEventHandler m_SaveFailedDelegate;
        
        /// For internal use by the .NET framework.
        public void DeleteCompleted()
        {
            // Dropped unless this helper was advised for DeleteCompleted.
            if ((this.m_DeleteCompletedDelegate != null))
            {
                this.m_DeleteCompletedDelegate();
            }
}

        /// For internal use by the .NET framework.
        public void DeleteFailed(object a)
        {
            // Passes the failure argument through unchanged to the DeleteFailed handler, if one is
            // set.
            if ((this.m_DeleteFailedDelegate != null))
            {
                this.m_DeleteFailedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void SaveCompleted(object a)
        {
            // Forwards the save result argument as received.
            if ((this.m_SaveCompletedDelegate != null))
            {
                this.m_SaveCompletedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void SaveFailed(object a)
        {
            // Only helpers advised for SaveFailed act on this call.
            if ((this.m_SaveFailedDelegate != null))
            {
                this.m_SaveFailedDelegate(a);
            }
}
        /// <summary>
        /// Cookie and delegate slots are filled by the user-defaults provider after a successful
        /// Advise.
        /// </summary>
        internal __itUserDefaultsBO_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
    
    /// <summary>
    /// Manages user-defaults handlers exactly as the agency provider does. The connection point and
    /// list are created together on the first add and cleared together when the last helper is
    /// removed, with every change made under lock(this).
    /// </summary>
    internal sealed class __itUserDefaultsBO_EventProvider : IDisposable, __itUserDefaultsBO_Event
    {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;

        /// For internal use by the .NET framework.
        private void Init()
        {
            IConnectionPoint pCP = null;
            // This provider's interface ID selects the user-defaults connection point from the
            // container.
            Guid tmp_guid = new System.Guid(new byte[] {0x26, 0xC3, 0x3C, 0xFD, 0x9C, 0x41, 0x6C, 0x43, 0xB9, 0xB1, 0xF2, 0x1D, 0x9E, 0x0B, 0x4D, 0x82});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            this.m_ConnectionPoint = ((IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// For internal use by the .NET framework.
        public void add_DeleteCompleted(__itUserDefaultsBO_DeleteCompletedEventHandler a)
        {
               // The new helper holds this handler in its DeleteCompleted slot and is advised
               // before it is stored.
               __itUserDefaultsBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itUserDefaultsBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_DeleteCompletedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_DeleteCompleted(__itUserDefaultsBO_DeleteCompletedEventHandler a)
        {
               // A null or unmatched handler leaves the list and connection untouched.
               int nCandidate;
                int nCookie;
                __itUserDefaultsBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itUserDefaultsBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_DeleteCompletedDelegate != null) 
                                        && pSinkHelper.m_DeleteCompletedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Example: with 4 helpers, removing one leaves 3 advised and keeps
                                // the connection point, while removing from a list of 1 falls
                                // through to the release below.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                // Both fields are nulled together so that the next add sees the
                                // null connection point and runs Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_DeleteFailed(__itUserDefaultsBO_DeleteFailedEventHandler a)
        {
               // Each DeleteFailed add gets its own helper and cookie, so each can be unadvised on
               // its own.
               __itUserDefaultsBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itUserDefaultsBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_DeleteFailedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_DeleteFailed(__itUserDefaultsBO_DeleteFailedEventHandler a)
        {
               // The scan checks only DeleteFailed slots and stops at the first equal delegate.
               int nCandidate;
                int nCookie;
                __itUserDefaultsBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itUserDefaultsBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_DeleteFailedDelegate != null) 
                                        && pSinkHelper.m_DeleteFailedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // The count is from before removal, so this break keeps the
                                // connection point whenever other helpers remain.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_SaveCompleted(__itUserDefaultsBO_SaveCompletedEventHandler a)
        {
               // Init runs here only if no connection point is held, for example after every
               // earlier handler was removed.
               __itUserDefaultsBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itUserDefaultsBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_SaveCompletedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_SaveCompleted(__itUserDefaultsBO_SaveCompletedEventHandler a)
        {
               // Helpers whose SaveCompleted slot is null are skipped, so only helpers advised for
               // this event can match.
               int nCandidate;
                int nCookie;
                __itUserDefaultsBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itUserDefaultsBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_SaveCompletedDelegate != null) 
                                        && pSinkHelper.m_SaveCompletedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Leaves the connection point in place for the helpers still
                                // advised.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }

        /// For internal use by the .NET framework.
        public void add_SaveFailed(__itUserDefaultsBO_SaveFailedEventHandler a)
        {
               // The cookie is recorded on the helper before it is listed, so any helper remove
               // finds already carries its cookie.
               __itUserDefaultsBO_SinkHelper pSinkHelper;
                int nCookie;
                lock(this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    pSinkHelper = new __itUserDefaultsBO_SinkHelper();
                    nCookie = 0;
                    this.m_ConnectionPoint.Advise(pSinkHelper, out nCookie);
                    pSinkHelper.m_dwCookie = nCookie;
                    pSinkHelper.m_SaveFailedDelegate = a;
                    this.m_aEventSinkHelpers.Add(pSinkHelper);
                }
            }

        /// For internal use by the .NET framework.
        public void remove_SaveFailed(__itUserDefaultsBO_SaveFailedEventHandler a)
        {
               // Removes one SaveFailed helper per call; to detach a handler added twice, call
               // this twice.
               int nCandidate;
                int nCookie;
                __itUserDefaultsBO_SinkHelper pSinkHelper;
                lock(this)
                {
                    if ((((this.m_aEventSinkHelpers != null) 
                                && (this.m_ConnectionPoint != null)) 
                                && (0 < this.m_aEventSinkHelpers.Count)))
                    {
                        nCandidate = this.m_aEventSinkHelpers.Count;
                        for (nCookie = 0; (nCookie < nCandidate); nCookie = (nCookie + 1))
                        {
                            pSinkHelper = ((__itUserDefaultsBO_SinkHelper)(this.m_aEventSinkHelpers[nCookie]));
                            if ((((pSinkHelper.m_SaveFailedDelegate != null) 
                                        && pSinkHelper.m_SaveFailedDelegate.Equals(a)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(nCookie);
                                this.m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                                // Skips the teardown unless the removed helper was the last one.
                                if ((1 < nCandidate))
                                {
                                    break;
                                }
                                // Releases the connection point reference; the container reference
                                // kept from the constructor allows a later lookup.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        
        /// <summary>
        /// Stores the container for later lookups; a non-connectable object fails the cast here.
        /// </summary>
        public __itUserDefaultsBO_EventProvider(object a)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(a));
        }

        /// For internal use by the .NET framework.
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itUserDefaultsBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Runs finalization now and then tells the garbage collector to skip it.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the table-collection interface, with six delegate slots, one per event. Each method
    /// forwards only when its slot is set. No other code in this namespace creates or advises this
    /// helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itTableCollection_SinkHelper : __itTableCollection
    {
        
        /// For internal use by the .NET framework.
        public int m_dwCookie;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_ItemAddedEventHandler m_ItemAddedDelegate;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_CanRemoveItemEventHandler m_CanRemoveItemDelegate;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_ItemRemovedExEventHandler m_ItemRemovedExDelegate;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_ItemRemovedEventHandler m_ItemRemovedDelegate;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_IndexChangedEventHandler m_IndexChangedDelegate;
        
        /// For internal use by the .NET framework.
        public __itTableCollection_PrimaryStatusChangedEventHandler m_PrimaryStatusChangedDelegate;
        
        /// For internal use by the .NET framework.
        public void ItemAdded(short a)
        {
            // The short argument is forwarded unchanged to the ItemAdded handler.
            if ((this.m_ItemAddedDelegate != null))
            {
                this.m_ItemAddedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void CanRemoveItem(short a, ref string b)
        {
            // With no handler set, b is left as the COM caller passed it.
            if ((this.m_CanRemoveItemDelegate != null))
            {
                // b is passed by ref, so a value the handler assigns to it is returned to the COM
                // caller through this method's ref parameter.
                this.m_CanRemoveItemDelegate(a, ref b);
            }
}

        /// For internal use by the .NET framework.
        public void ItemRemovedEx(short a, _itTableObject b)
        {
            // Forwards both the short and the table object argument exactly as received.
            if ((this.m_ItemRemovedExDelegate != null))
            {
                this.m_ItemRemovedExDelegate(a, b);
            }
}

        /// For internal use by the .NET framework.
        public void ItemRemoved(object a)
        {
            // The removed item arrives as a plain object and is passed on without inspection.
            if ((this.m_ItemRemovedDelegate != null))
            {
                this.m_ItemRemovedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void IndexChanged(short a)
        {
            // Forwards the new index value when an IndexChanged handler is set.
            if ((this.m_IndexChangedDelegate != null))
            {
                this.m_IndexChangedDelegate(a);
            }
}

        /// For internal use by the .NET framework.
        public void PrimaryStatusChanged(object a)
        {
            // Passes the object argument through to the PrimaryStatusChanged handler if one is
            // set.
            if ((this.m_PrimaryStatusChangedDelegate != null))
            {
                this.m_PrimaryStatusChangedDelegate(a);
            }
}
        /// <summary>
        /// All six slots start null and the cookie starts at zero, so a new helper ignores every
        /// call until a delegate is assigned.
        /// </summary>
        internal __itTableCollection_SinkHelper()
        {
            m_dwCookie = 0;
            m_ItemAddedDelegate = null;
            m_CanRemoveItemDelegate = null;
            m_ItemRemovedExDelegate = null;
            m_ItemRemovedDelegate = null;
            m_IndexChangedDelegate = null;
            m_PrimaryStatusChangedDelegate = null;
        }
    }
}
