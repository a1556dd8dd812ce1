/*
 * Bridges COM connection-point notifications for property, business and person source objects to
 * .NET delegates. An event provider wraps a connection-point container. The first handler added to
 * any of its events looks up one connection point, and every added handler then gets its own sink
 * helper, advised separately, whose cookie is kept for the later Unadvise. When the COM source
 * raises a notification on a sink, the sink calls the one delegate stored for it and ignores its
 * other slots. Removing the last sink releases the connection point, so a later add repeats the
 * lookup.
 */
namespace ITEvent {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    using System.Security;
    using System.Collections;
    internal sealed partial class __itMIProperty_EventProvider : __itMIProperty_Event, IDisposable {
        /// <summary>
        /// Container given to the constructor and read only by Init. It is kept for the provider's
        /// whole life so Init can run again after the last handler has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in add order, for all four events together. It
        /// is null before the first add and again after the last removal, and the remove accessors
        /// treat null as nothing registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Every add accessor calls Init when it sees null, and removing
        /// the last handler resets it to null after releasing the COM reference.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the connection point for the event interface whose IID is built below and starts
        /// an empty sink list. It is called only from add accessors, which hold the instance lock,
        /// so two threads cannot run it at once. If the container has no such connection point, the
        /// interop call throws, the connection point stays null and the add fails before any sink
        /// is advised.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint;
            Guid riid;
            pConnectionPoint = null;
            // IID of the source interface, given as the sixteen raw bytes that the Guid(byte[])
            // constructor takes.
            riid = new Guid(new byte[] {
                        217,
                        208,
                        40,
                        189,
                        226,
                        208,
                        48,
                        78,
                        183,
                        193,
                        228,
                        106,
                        138,
                        102,
                        177,
                        236});
            // The IID goes by ref because the COM signature takes a pointer; the out value is only
            // usable once the call has returned without throwing.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(pConnectionPoint));
            // A new list each time Init runs, so sinks from an earlier connection can never mix
            // with this one.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each added handler is advised on the shared connection point through its own sink.
        /// Removing a handler unadvises only the first sink whose delegate equals it.
        /// </summary>
        public  event __itMIProperty_DeleteCompletedEventHandler DeleteCompleted {
            // Synchronized takes a lock on this provider, so the add and remove accessors of all
            // four events run one at a time and cannot interleave with Init or with a teardown.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIProperty_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One sink per handler: three added handlers mean three Advise registrations, and
                // the COM source calls each sink in turn instead of the .NET side multicasting.
                pSinkHelper = new __itMIProperty_SinkHelper();
                pdwKey = 0;
                // Advise gives the sink to the COM source and returns the cookie that names this
                // registration; Unadvise needs exactly this cookie later.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                // The delegate is stored after Advise returns, so a notification raised in between
                // finds the slot null and the sink does nothing.
                pSinkHelper.m_DeleteCompletedDelegate = value;
                // The sink is listed only after Advise has succeeded; if Advise throws, nothing is
                // recorded and the list stays unchanged.
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIProperty_SinkHelper pSink;
                // A null list means nothing has been added since construction or since the last
                // removal, so removing is then a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Taken before removal and counting sinks of every event, so below it still
                    // holds the size from before this sink was removed.
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIProperty_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method. The same handler added
                        // twice has two sinks, and each remove call takes out only the first.
                        // Sinks made for other events have this slot null and are skipped.
                        if (((pSink.m_DeleteCompletedDelegate != null) 
                                    && pSink.m_DeleteCompletedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // For example, with three sinks listed nCount is 3: one is removed and
                            // the connection stays open for the other two. With one sink nCount is
                            // 1, so the code goes on and tears the connection down.
                            if ((nCount > 1)) {
                                break;
                            }
                            // Release drops the runtime wrapper's reference to the connection
                            // point. Nulling both fields makes the next add start again with Init.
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
        /// Same add and remove scheme as DeleteCompleted, but the sink keeps the handler in its
        /// DeleteFailed slot, so only that notification reaches it.
        /// </summary>
        public  event __itMIProperty_DeleteFailedEventHandler DeleteFailed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIProperty_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIProperty_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                // Only this slot is filled, so the sink ignores save and delete-completed
                // notifications.
                pSinkHelper.m_DeleteFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIProperty_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIProperty_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The match is made against the DeleteFailed slot alone. A handler added
                        // to another event is never removed here, even if it is the same delegate.
                        if (((pSink.m_DeleteFailedDelegate != null) 
                                    && pSink.m_DeleteFailedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((nCount > 1)) {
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
        /// Works like the other events, with the handler kept in the SaveCompleted slot of its own
        /// sink.
        /// </summary>
        public  event __itMIProperty_SaveCompletedEventHandler SaveCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIProperty_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIProperty_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_SaveCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIProperty_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIProperty_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only sinks whose SaveCompleted slot equals the handler qualify; the
                        // first one found is the one removed.
                        if (((pSink.m_SaveCompletedDelegate != null) 
                                    && pSink.m_SaveCompletedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((nCount > 1)) {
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
        /// Works like the other events, with the handler kept in the SaveFailed slot of its own
        /// sink.
        /// </summary>
        public  event __itMIProperty_SaveFailedEventHandler SaveFailed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIProperty_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIProperty_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_SaveFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIProperty_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIProperty_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((pSink.m_SaveFailedDelegate != null) 
                                    && pSink.m_SaveFailedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // When other events still have sinks listed, nCount is above 1, so the
                            // shared connection point stays open for them.
                            if ((nCount > 1)) {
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
        /// Casts the source at once, so an object without IConnectionPointContainer fails here with
        /// InvalidCastException. No COM call is made until the first handler is added.
        /// </summary>
        public __itMIProperty_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Invokes Finalize through reflection on this instance. Reflection calls a virtual method
        /// through the object's own type, so a Finalize override on this class runs if one exists.
        /// SuppressFinalize then keeps the collector from running it a second time.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itMIProperty_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// COM-visible sink for the business source interface. ClassInterface None exposes only the
    /// implemented interface to COM, and FHidden marks the class hidden in type-library browsers.
    /// The provider fills one slot per instance, so each method either forwards to that delegate or
    /// returns without doing anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMIBusiness_SinkHelper : __itMIBusiness {
        /// <summary>
        /// Delegate slots, one per notification; only the slot for the event the sink was advised
        /// for is set.
        /// </summary>
        public __itMIBusiness_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIBusiness_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIBusiness_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIBusiness_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// Cookie returned by Advise, which the provider's remove accessor passes to Unadvise. It
        /// stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source with no arguments and forwarded only if a handler is set.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
                return;
            }
        }
        /// <summary>
        /// The object argument reaches the handler exactly as the COM source passed it, with no
        /// conversion.
        /// </summary>
        public void DeleteFailed(object a) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(a);
                return;
            }
        }
        public void SaveCompleted(object a) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(a);
                return;
            }
        }
        public void SaveFailed(object a) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Internal so only this assembly creates sinks. The cookie starts at 0 and every slot
        /// starts null, so a sink does nothing until the provider fills one slot.
        /// </summary>
        internal __itMIBusiness_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
    internal sealed partial class __itMIBusiness_EventProvider : __itMIBusiness_Event, IDisposable {
        /// <summary>
        /// Same role as in the property provider: read only by Init, and kept so a later add can
        /// reconnect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One business sink per added handler, shared by all four events, and null whenever no
        /// handler is registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add accessors test it to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finds the business source interface's connection point by IID and starts an empty sink
        /// list. It runs under the instance lock of the calling add accessor.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint;
            Guid riid;
            pConnectionPoint = null;
            // Sixteen raw bytes of the business source interface IID, laid out as Guid(byte[])
            // expects.
            riid = new Guid(new byte[] {
                        130,
                        174,
                        31,
                        17,
                        68,
                        40,
                        231,
                        69,
                        152,
                        161,
                        189,
                        46,
                        22,
                        131,
                        153,
                        26});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each added handler becomes its own advised business sink, and removing one unadvises
        /// only the first sink holding an equal delegate.
        /// </summary>
        public  event __itMIBusiness_DeleteCompletedEventHandler DeleteCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIBusiness_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIBusiness_SinkHelper();
                pdwKey = 0;
                // The cookie returned here is the only handle to this registration; losing it
                // would leave the sink advised.
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_DeleteCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIBusiness_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIBusiness_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((pSink.m_DeleteCompletedDelegate != null) 
                                    && pSink.m_DeleteCompletedDelegate.Equals(value))) {
                            // The sink is taken off the list before Unadvise. If Unadvise throws,
                            // the entry is already gone while the COM source may still hold the
                            // sink.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            // Sinks of all four events share the connection point, so it is
                            // released only when the list held just this one sink.
                            if ((nCount > 1)) {
                                break;
                            }
                            // Drops this provider's COM reference to the connection point; the
                            // nulled fields make the next add call Init.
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
        /// Same scheme, with the handler stored in the DeleteFailed slot, where it receives the
        /// object argument from the COM source.
        /// </summary>
        public  event __itMIBusiness_DeleteFailedEventHandler DeleteFailed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIBusiness_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIBusiness_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_DeleteFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIBusiness_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIBusiness_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((pSink.m_DeleteFailedDelegate != null) 
                                    && pSink.m_DeleteFailedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((nCount > 1)) {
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
        /// Same scheme, with the handler stored in the SaveCompleted slot.
        /// </summary>
        public  event __itMIBusiness_SaveCompletedEventHandler SaveCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIBusiness_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIBusiness_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_SaveCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIBusiness_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIBusiness_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A null slot means the sink belongs to another event, and it is skipped
                        // before any Equals call.
                        if (((pSink.m_SaveCompletedDelegate != null) 
                                    && pSink.m_SaveCompletedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((nCount > 1)) {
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
        /// Same scheme, with the handler stored in the SaveFailed slot.
        /// </summary>
        public  event __itMIBusiness_SaveFailedEventHandler SaveFailed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                __itMIBusiness_SinkHelper pSinkHelper;
                int pdwKey;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                pSinkHelper = new __itMIBusiness_SinkHelper();
                pdwKey = 0;
                this.m_ConnectionPoint.Advise(pSinkHelper, out pdwKey);
                pSinkHelper.m_dwCookie = pdwKey;
                pSinkHelper.m_SaveFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(pSinkHelper);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                int nCount;
                int i;
                __itMIBusiness_SinkHelper pSink;
                if ((this.m_aEventSinkHelpers != null)) {
                    nCount = this.m_aEventSinkHelpers.Count;
                    for (i = 0; i < nCount; i = (i + 1)) {
                        pSink = ((__itMIBusiness_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((pSink.m_SaveFailedDelegate != null) 
                                    && pSink.m_SaveFailedDelegate.Equals(value))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                            if ((nCount > 1)) {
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
        /// The cast fails at construction if the source is not a connection-point container; the
        /// connection itself is deferred to the first add.
        /// </summary>
        public __itMIBusiness_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Calls Finalize through reflection and then suppresses finalization, so any Finalize
        /// override on this class runs once, here.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itMIBusiness_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Sink for the person source interface. It follows the business sink, plus an AgeConflict slot
    /// whose flag is passed by reference.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMIPerson_SinkHelper : __itMIPerson {
        /// <summary>
        /// Slot for the AgeConflict handler; like the others, it is null unless this sink was
        /// advised for that event.
        /// </summary>
        public __itMIPerson_AgeConflictEventHandler m_AgeConflictDelegate;
        public __itMIPerson_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIPerson_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIPerson_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIPerson_SaveFailedEventHandler m_SaveFailedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The flag is passed by ref, so a value the handler writes goes back to the COM caller
        /// through the same parameter. With no handler set, the flag is returned unchanged.
        /// </summary>
        public void AgeConflict(ref bool a) {
            if ((this.m_AgeConflictDelegate != null)) {
                this.m_AgeConflictDelegate(ref a);
                return;
            }
        }
        /// <summary>
        /// Parameterless notification, forwarded only when a handler is set.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
                return;
            }
        }
        /// <summary>
        /// The object argument is passed through to the handler untouched.
        /// </summary>
        public void DeleteFailed(object a) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(a);
                return;
            }
        }
        public void SaveCompleted(object a) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(a);
                return;
            }
        }
        public void SaveFailed(object a) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Every slot, AgeConflict included, starts null and the cookie starts at 0 until the
        /// provider advises the sink.
        /// </summary>
        internal __itMIPerson_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_AgeConflictDelegate = null;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
