/*
 * Bridges COM connection-point notices from a server's incident, registration and daily log record
 * keeping to .NET delegates. For incident and registration records, an event provider holds the
 * server's connection point container. Each add_ method looks up the connection point on first
 * use, creates a new sink helper holding just that one delegate, advises the server with it, and
 * keeps the helper and its cookie in a list shared by all four events. The server calls the sink's
 * methods, and each sink forwards a call only if it holds the matching delegate. Each remove_
 * method unadvises the first matching helper, and when the last helper goes it releases the
 * connection point so the next add starts over.
 */
namespace MileRex {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means COM sees no generated class interface, so the server reaches
    /// this object only through the event interface it implements; FHidden marks the type as hidden
    /// in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itIncidentPersist_SinkHelper : __itIncidentPersist {

        /// <summary>
        /// A provider add_ method sets only one of these four delegates on each helper it creates,
        /// so the other three stay null and this helper relays a single event kind.
        /// </summary>
        public __itIncidentPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itIncidentPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itIncidentPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itIncidentPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Token returned by IConnectionPoint.Advise when this helper was registered. The provider
        /// passes it to Unadvise to cut this helper's connection. It stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A helper added for a different event has this delegate null, so the call from the server
        /// is dropped here.
        /// </summary>
        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// error is handed on as an untyped object, exactly as the server supplied it.
        /// </summary>
        public void DeleteFailed(object error) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Passes the saved record, the reference string and the details object to the handler in
        /// the order the server supplies them.
        /// </summary>
        public void SaveCompleted(object record, string reference, object details) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(record, reference, details);
                return;
            }
        }

        public void SaveFailed(object error) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the providers, can create helpers.
        /// Everything starts empty; the provider fills in the cookie and one delegate after
        /// advising.
        /// </summary>
        internal __itIncidentPersist_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itIncidentPersist_EventProvider : __itIncidentPersist_Event, System.IDisposable {

        /// <summary>
        /// The object given to the constructor. Only Init uses it, to look up the connection point,
        /// and it is kept so Init can look the connection point up again after the last handler is
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one helper per successful add across all four events, in the order they were
        /// added. It is null before the first add and after the last remove, and it is reset
        /// together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is held; each add_ method tests it to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface whose id is built from the byte
        /// array, then starts a fresh, empty helper list. It runs on the first add and again on any
        /// add after the last remove has cleared both fields.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        73,
                        95,
                        222,
                        197,
                        20,
                        140,
                        109,
                        76,
                        179,
                        157,
                        84,
                        119,
                        214,
                        100,
                        180,
                        71});
            // If the container cannot supply this connection point, the call throws before the
            // assignment below, so m_ConnectionPoint stays null and a later add tries the lookup
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // The list is created only after the lookup succeeds, so a failed lookup leaves both
            // fields null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes its own helper and its own Advise. Adding the same handler twice
        /// therefore gives two server connections, and the handler runs twice for each notice.
        /// lock(this) serializes every add and remove on this provider.
        /// </summary>
        public void add_DeleteCompleted(__itIncidentPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itIncidentPersist_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the server and returns the cookie. If it
                // throws, nothing is added to the list and the handler stays unsubscribed.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_DeleteCompletedDelegate = value;
                // The helper is kept so that a remove can find it by its delegate and unadvise it
                // by its cookie.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Scans the shared list in order and acts only on the first helper whose DeleteCompleted
        /// delegate equals value. Delegate equality compares target and method, so a different
        /// delegate instance wrapping the same method matches. An unmatched value, or a null list,
        /// does nothing.
        /// </summary>
        public void remove_DeleteCompleted(__itIncidentPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                int i;
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    // count is read before RemoveAt, but every path that removes an item breaks
                    // straight away, so the shrunken list is never indexed.
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itIncidentPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_DeleteCompletedDelegate != null) && tempSinkHelper.m_DeleteCompletedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // count covers helpers for all four events. Example: one
                            // DeleteCompleted and one SaveFailed handler give count 2, so removing
                            // DeleteCompleted unadvises its cookie and breaks here, keeping the
                            // connection point for SaveFailed. Removing SaveFailed later sees
                            // count 1 and goes on to release.
                            if ((count > 1)) {
                                break;
                            }
                            // The last helper is gone, so the runtime wrapper for the connection
                            // point is released and both fields are nulled; the next add then runs
                            // Init and finds the connection point again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same steps as add_DeleteCompleted, so this handler shares the single connection
        /// point and helper list with the other three events.
        /// </summary>
        public void add_DeleteFailed(__itIncidentPersist_DeleteFailedEventHandler value) {
            lock (this) {
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itIncidentPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_DeleteFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_DeleteFailedDelegate alone, so a helper made for another event is never
        /// removed here, even if it wraps the same method.
        /// </summary>
        public void remove_DeleteFailed(__itIncidentPersist_DeleteFailedEventHandler value) {
            lock (this) {
                int i;
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itIncidentPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_DeleteFailedDelegate != null) && tempSinkHelper.m_DeleteFailedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A SaveCompleted handler receives three arguments, taken from the sink's SaveCompleted
        /// call.
        /// </summary>
        public void add_SaveCompleted(__itIncidentPersist_SaveCompletedEventHandler value) {
            lock (this) {
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itIncidentPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_SaveCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Releasing the connection point here happens only when no helper for any event remains,
        /// not just none for SaveCompleted.
        /// </summary>
        public void remove_SaveCompleted(__itIncidentPersist_SaveCompletedEventHandler value) {
            lock (this) {
                int i;
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itIncidentPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SaveCompletedDelegate != null) && tempSinkHelper.m_SaveCompletedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The helper is advised before its delegate is stored, the same order as the other add_
        /// methods.
        /// </summary>
        public void add_SaveFailed(__itIncidentPersist_SaveFailedEventHandler value) {
            lock (this) {
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itIncidentPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_SaveFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// If the same handler was added twice, one call removes only the earlier helper; a second
        /// call is needed for the other.
        /// </summary>
        public void remove_SaveFailed(__itIncidentPersist_SaveFailedEventHandler value) {
            lock (this) {
                int i;
                __itIncidentPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itIncidentPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SaveFailedDelegate != null) && tempSinkHelper.m_SaveFailedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer. No server connection is made until the first add.
        /// </summary>
        public __itIncidentPersist_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Runs the provider's finalization logic directly, then tells the garbage collector not to
        /// call the finalizer for this object again.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itIncidentPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Has the same shape as the incident sink helper but implements the registration event
    /// interface, so it can be advised only on the registration connection point.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itRegistrationPersist_SinkHelper : __itRegistrationPersist {

        public __itRegistrationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itRegistrationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itRegistrationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itRegistrationPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Set from the Advise result by the registration provider and used by it for Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
                return;
            }
        }

        public void DeleteFailed(object error) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Like the incident sink, the registration save notice carries a record, a reference
        /// string and details.
        /// </summary>
        public void SaveCompleted(object record, string reference, object details) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(record, reference, details);
                return;
            }
        }

        public void SaveFailed(object error) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// All fields start empty; the registration provider sets the cookie and exactly one
        /// delegate.
        /// </summary>
        internal __itRegistrationPersist_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itRegistrationPersist_EventProvider : __itRegistrationPersist_Event, System.IDisposable {

        /// <summary>
        /// Registration counterpart of the incident provider's container field: used by Init and
        /// kept for reuse after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by all four registration events; null whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add, and null again after the last remove releases it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the incident provider, but with the registration event interface id, so
        /// the two providers hold separate connection points and lists.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {
                        129,
                        212,
                        24,
                        117,
                        158,
                        244,
                        192,
                        78,
                        145,
                        152,
                        155,
                        216,
                        9,
                        116,
                        166,
                        36});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Created after the lookup, so a failed lookup leaves both fields null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Runs under the provider's lock. Each call adds one helper and one server connection.
        /// </summary>
        public void add_DeleteCompleted(__itRegistrationPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itRegistrationPersist_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is not kept and the list is left unchanged.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_DeleteCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose DeleteCompleted delegate equals value; no match, or a
        /// null list, leaves everything as it was.
        /// </summary>
        public void remove_DeleteCompleted(__itRegistrationPersist_DeleteCompletedEventHandler value) {
            lock (this) {
                int i;
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itRegistrationPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_DeleteCompletedDelegate != null) && tempSinkHelper.m_DeleteCompletedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // count is the total across all four registration events, so another
                            // event's handler keeps the connection alive.
                            if ((count > 1)) {
                                break;
                            }
                            // Releases the connection point and clears both fields when this was
                            // the only helper left, so the next add runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The same subscribe steps, storing the handler as the helper's DeleteFailed delegate.
        /// </summary>
        public void add_DeleteFailed(__itRegistrationPersist_DeleteFailedEventHandler value) {
            lock (this) {
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itRegistrationPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_DeleteFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Only helpers whose DeleteFailed delegate matches are considered; the earliest match is
        /// the one removed.
        /// </summary>
        public void remove_DeleteFailed(__itRegistrationPersist_DeleteFailedEventHandler value) {
            lock (this) {
                int i;
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itRegistrationPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_DeleteFailedDelegate != null) && tempSinkHelper.m_DeleteFailedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The handler gets the record, the reference string and the details from the registration
        /// sink.
        /// </summary>
        public void add_SaveCompleted(__itRegistrationPersist_SaveCompletedEventHandler value) {
            lock (this) {
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itRegistrationPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_SaveCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Same teardown rule: the connection point is released only when the removed helper was
        /// the last in the list.
        /// </summary>
        public void remove_SaveCompleted(__itRegistrationPersist_SaveCompletedEventHandler value) {
            lock (this) {
                int i;
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itRegistrationPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SaveCompletedDelegate != null) && tempSinkHelper.m_SaveCompletedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The SaveFailed handler is stored on its own new helper, never on one already in the
        /// list.
        /// </summary>
        public void add_SaveFailed(__itRegistrationPersist_SaveFailedEventHandler value) {
            lock (this) {
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                tempSinkHelper = new __itRegistrationPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out cookie);
                tempSinkHelper.m_dwCookie = cookie;
                tempSinkHelper.m_SaveFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }

        /// <summary>
        /// Matching uses delegate equality, so passing an equivalent delegate built from the same
        /// target and method works.
        /// </summary>
        public void remove_SaveFailed(__itRegistrationPersist_SaveFailedEventHandler value) {
            lock (this) {
                int i;
                __itRegistrationPersist_SinkHelper tempSinkHelper;
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < count); i = (i + 1)) {
                        tempSinkHelper = ((__itRegistrationPersist_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SaveFailedDelegate != null) && tempSinkHelper.m_SaveFailedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast to IConnectionPointContainer throws at construction if the object lacks that
        /// interface; nothing else happens until the first add.
        /// </summary>
        public __itRegistrationPersist_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Runs the finalization logic directly, then suppresses the garbage collector's later
        /// finalizer call for this object.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itRegistrationPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for daily log notices: it implements the daily log event interface and forwards each
    /// call to whichever single delegate it holds.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itDailyLogPersist_SinkHelper : __itDailyLogPersist {

        /// <summary>
        /// A null delegate means the server's DeleteCompleted call on this helper is ignored.
        /// </summary>
        public __itDailyLogPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itDailyLogPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itDailyLogPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itDailyLogPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Holds the Advise cookie, which is 0 until set after registration.
        /// </summary>
        public int m_dwCookie;

        public void DeleteCompleted() {
            if ((this.m_DeleteCompletedDelegate != null)) {
                this.m_DeleteCompletedDelegate();
                return;
            }
        }

        public void DeleteFailed(object error) {
            if ((this.m_DeleteFailedDelegate != null)) {
                this.m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Unlike the incident and registration sinks, this save notice passes only the record and
        /// the details, with no reference string.
        /// </summary>
        public void SaveCompleted(object record, object details) {
            if ((this.m_SaveCompletedDelegate != null)) {
                this.m_SaveCompletedDelegate(record, details);
                return;
            }
        }

        public void SaveFailed(object error) {
            if ((this.m_SaveFailedDelegate != null)) {
                this.m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Starts with a zero cookie and no delegates; the sink relays nothing until a delegate is
        /// assigned.
        /// </summary>
        internal __itDailyLogPersist_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
