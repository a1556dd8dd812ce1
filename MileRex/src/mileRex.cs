/*
 * Connects a records server's COM connection-point notifications to .NET delegates for three
 * persistence interfaces. Each sink helper implements one callback interface. It forwards each
 * incoming call to the single delegate it holds and returns without effect when that delegate is
 * unset. For the person and restraint interfaces, an event provider wraps the server object's
 * connection-point container. It looks up the connection point on the first subscription, advises
 * one new sink per added handler, and keeps the sink with its cookie in one list shared by all of
 * its events. Removing a handler unadvises the first matching sink, and emptying the list releases
 * the connection point so the next add looks it up again.
 */
using System;
using System.Runtime.InteropServices;

namespace MileRex
{
    // Summary:
    //     Event sink helper class for managed code clients sinking on the interface
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMIPersonPersist_SinkHelper : __itMIPersonPersist
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise when the provider registered this sink. The
        /// provider later hands it back to Unadvise to drop exactly this registration. It stays 0
        /// from the constructor until the provider assigns it after Advise returns.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each sink made by the provider has just one of these delegate fields set: the one for
        /// the event whose add accessor created it. The others stay null, so the sink forwards only
        /// that one kind of callback even though it can be called through every method of the
        /// interface.
        /// </summary>
        public __itMIPersonPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIPersonPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIPersonPersist_MergeCompletedEventHandler m_MergeCompletedDelegate;
        public __itMIPersonPersist_MergeFailedEventHandler m_MergeFailedDelegate;
        public __itMIPersonPersist_MergeTaskCompletedEventHandler m_MergeTaskCompletedDelegate;
        public __itMIPersonPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        /// <summary>
        /// The provider's SaveFailed remove accessor compares this field against the handler being
        /// removed to decide which sink to unadvise.
        /// </summary>
        public __itMIPersonPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Called through the sink interface. It forwards to the stored handler, or returns without
        /// effect when this sink was created for a different event.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// The error object reaches the handler exactly as received, with no inspection or
        /// conversion here.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// taskCount is handed to the handler unchanged, and nothing here checks its range or sign.
        /// </summary>
        public void MergeCompleted(int taskCount)
        {
            if (m_MergeCompletedDelegate != null)
            {
                m_MergeCompletedDelegate(taskCount);
                return;
            }
        }

        /// <summary>
        /// taskIndex and error pass straight through. With no handler stored, the call returns
        /// without doing anything.
        /// </summary>
        public void MergeFailed(int taskIndex, object error)
        {
            if (m_MergeFailedDelegate != null)
            {
                m_MergeFailedDelegate(taskIndex, error);
                return;
            }
        }

        /// <summary>
        /// The index and task name are forwarded as received, a null name included.
        /// </summary>
        public void MergeTaskCompleted(int taskIndex, string taskName)
        {
            if (m_MergeTaskCompletedDelegate != null)
            {
                m_MergeTaskCompletedDelegate(taskIndex, taskName);
                return;
            }
        }

        /// <summary>
        /// recordId and record are forwarded as plain objects, so any cast to a concrete type is
        /// left to the handler.
        /// </summary>
        public void SaveCompleted(object recordId, object record)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(recordId, record);
                return;
            }
        }

        /// <summary>
        /// Same forwarding rule as DeleteFailed, for the save error slot.
        /// </summary>
        public void SaveFailed(object error)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add accessors, can
        /// create sinks. The explicit zero and null assignments match the defaults fields already
        /// get.
        /// </summary>
        internal __itMIPersonPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_MergeCompletedDelegate = null;
            m_MergeFailedDelegate = null;
            m_MergeTaskCompletedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    // Summary:
    //     Go-between class for implementing connection point functionality for the
    //     event interface on each object
    internal sealed class __itMIPersonPersist_EventProvider : __itMIPersonPersist_Event, IDisposable
    {
        /// <summary>
        /// The server object viewed as a connection-point container. It is set once in the
        /// constructor and read only by Init to find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list holds the live sinks for all seven events. Its count therefore covers
        /// subscriptions across every event, not per event. It is null before the first add and
        /// again after the last remove empties it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove. Add treats null here as the
        /// signal to run Init. The sink list is created and cleared together with this field, so a
        /// non-null connection point means a non-null list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// a fresh sink list. If FindConnectionPoint throws, neither field has been assigned yet,
        /// so both stay null and the next add tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid interfaceID = new Guid(new byte[] { 87, 173, 251, 231, 14, 146, 41, 69, 144, 54, 25, 84, 86, 103, 122, 94 });

            m_ConnectionPointContainer.FindConnectionPoint(ref interfaceID, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The custom accessors take the place of a plain delegate field. Each add registers a
        /// separate COM sink instead of combining delegates, so a handler added twice is called
        /// twice per callback and needs two removes.
        /// </summary>
        public event __itMIPersonPersist_DeleteCompletedEventHandler DeleteCompleted
        {
            add
            {
                // Monitor.Enter on this, paired with Exit in finally, is the expanded form of
                // lock(this). It serialises every add and remove of this provider, because all of
                // them touch the same connection point and list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Runs on the first subscription, or on the first one after the list was
                    // emptied, when the connection point has to be found again.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    // A new sink is made for every handler, and no existing sink is reused even
                    // when its slot for this event is empty.
                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the cookie and handler are stored and before the sink
                    // joins the list. If Advise throws, the sink is discarded, the list is
                    // unchanged, and finally still releases the lock.
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    // A null value is stored as well. That sink stays advised but forwards
                    // nothing, and removing null cannot find it because the match requires a
                    // non-null delegate.
                    local_ItMiperson.m_DeleteCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            // Searches the shared list from the front and removes only the first sink whose
            // DeleteCompleted slot equals value. Sinks made for other events are skipped because
            // that slot is null in them. Nothing happens when the list is null or nothing matches.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // itemCount is read once, before any removal, and bounds the loop. The
                        // loop stops at the first match, so the list is never indexed after it
                        // shrinks.
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        // The do-while body always runs at least once, so this check stops an
                        // empty list from being indexed at 0.
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // Delegate.Equals compares target and method. A fresh delegate
                                // built from the same method on the same object therefore matches
                                // the one that was added.
                                if ((obj.m_DeleteCompletedDelegate != null) &&
                                    (obj.m_DeleteCompletedDelegate.Equals(value) == true))
                                {
                                    // The list entry and the server registration are dropped
                                    // together, using the cookie stored when the sink was advised.
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    // itemCount was taken before RemoveAt, so 1 means this was the
                                    // last sink of any event. Example: one DeleteCompleted and one
                                    // SaveFailed handler give itemCount 2, so removing either
                                    // keeps the connection point. Removing the other afterwards
                                    // sees itemCount 1 and releases it.
                                    if (itemCount <= 1)
                                    {
                                        // Releasing the wrapper and nulling both fields returns
                                        // the provider to its starting state, so the next add of
                                        // any event runs Init again.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same add and remove scheme as DeleteCompleted, keyed on the DeleteFailed slot. Sinks
        /// made here forward only the server's error object.
        /// </summary>
        public event __itMIPersonPersist_DeleteFailedEventHandler DeleteFailed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The lookup runs only while the connection point is null, so every add after
                    // the first reuses it.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    // Only this slot is set on the new sink, which keeps the remove search below
                    // from matching it against any other event.
                    local_ItMiperson.m_DeleteFailedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                // The cast holds because the add accessors put only sinks of this
                                // type in the list.
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                if ((obj.m_DeleteFailedDelegate != null) &&
                                    (obj.m_DeleteFailedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    // Unadvise gets the cookie recorded for this exact sink, so
                                    // other registrations, including other sinks holding an equal
                                    // handler, stay in place.
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        // This runs only when the whole shared list held one sink,
                                        // whichever event it belonged to.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// MergeCompleted subscriptions follow the same per-handler sink scheme. The handler
        /// receives the task count the server passes.
        /// </summary>
        public event __itMIPersonPersist_MergeCompletedEventHandler MergeCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    // One Advise per handler means the server keeps one registration per
                    // subscribed MergeCompleted handler.
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    local_ItMiperson.m_MergeCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // Only sinks whose MergeCompleted slot is set can match. A sink
                                // made for any other event has null here and is passed over.
                                if ((obj.m_MergeCompletedDelegate != null) &&
                                    (obj.m_MergeCompletedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        // The connection point is released only once no sink of
                                        // any event remains.
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// MergeFailed subscriptions: the handler gets the failing task index and the server's
        /// error object, each forwarded unchanged by the sink.
        /// </summary>
        public event __itMIPersonPersist_MergeFailedEventHandler MergeFailed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    // If the same handler is added again, a second sink with its own cookie is
                    // created, and each remove drops one of them.
                    local_ItMiperson.m_MergeFailedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // Delegate equality decides the match, so removing a handler that
                                // was never added leaves the list and server registrations
                                // untouched.
                                if ((obj.m_MergeFailedDelegate != null) &&
                                    (obj.m_MergeFailedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// MergeTaskCompleted subscriptions: the handler receives a task index and task name for
        /// each callback the server raises.
        /// </summary>
        public event __itMIPersonPersist_MergeTaskCompletedEventHandler MergeTaskCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    // If the connection point rejects the sink, the exception leaves this accessor
                    // before the list is touched.
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    local_ItMiperson.m_MergeTaskCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // Only the first matching sink in list order is removed. Later
                                // sinks holding an equal handler stay advised until further
                                // removes.
                                if ((obj.m_MergeTaskCompletedDelegate != null) &&
                                    (obj.m_MergeTaskCompletedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// SaveCompleted subscriptions: the sink hands the server's record identifier and record
        /// object to the handler unchanged.
        /// </summary>
        public event __itMIPersonPersist_SaveCompletedEventHandler SaveCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    // The handler is stored after Advise returns. From then on every SaveCompleted
                    // callback reaching this sink reaches the handler.
                    local_ItMiperson.m_SaveCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // The loop index moves forward only when a sink does not match. A
                                // match removes that one sink and stops the search.
                                if ((obj.m_SaveCompletedDelegate != null) &&
                                    (obj.m_SaveCompletedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// SaveFailed subscriptions: the handler receives only the server's error object.
        /// </summary>
        public event __itMIPersonPersist_SaveFailedEventHandler SaveFailed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itMIPersonPersist_SinkHelper local_ItMiperson = new __itMIPersonPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItMiperson, out cookie);
                    local_ItMiperson.m_dwCookie = cookie;
                    // This sink's SaveFailed slot is the one the matching remove accessor compares
                    // against.
                    local_ItMiperson.m_SaveFailedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItMiperson);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // A removed handler stops receiving callbacks once Unadvise
                                // returns. Other SaveFailed handlers keep their own sinks.
                                if ((obj.m_SaveFailedDelegate != null) &&
                                    (obj.m_SaveFailedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    // When this is false, the connection point stays held because
                                    // other sinks still depend on it.
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Stores the source only, with no lookup until the first add. A source that does not
        /// implement IConnectionPointContainer makes this cast throw InvalidCastException here
        /// rather than on the first subscription.
        /// </summary>
        public __itMIPersonPersist_EventProvider(object source)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        /// <summary>
        /// Unadvises every registered sink, releases the connection point and calls
        /// GC.SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int itemCount = m_aEventSinkHelpers.Count;
                    for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                    {
                        __itMIPersonPersist_SinkHelper obj = ((__itMIPersonPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

            GC.SuppressFinalize(this);
        }
    }


    // Summary:
    //     Event sink helper class for managed code clients sinking on the interface
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itRestraintPersist_SinkHelper : __itRestraintPersist
    {
        /// <summary>
        /// Advise cookie for this restraint sink. It is 0 until the restraint provider assigns it
        /// after registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// As with the person sink, the provider fills exactly one delegate slot per sink and
        /// leaves the others null.
        /// </summary>
        public __itRestraintPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itRestraintPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itRestraintPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itRestraintPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Forwards a delete completion to the stored handler, or returns without effect when this
        /// sink serves another event.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// The error object is passed through untouched.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Unlike the person and K9 sinks, this save callback carries a record name between the
        /// identifier and the record. All three values are forwarded in the order received.
        /// </summary>
        public void SaveCompleted(object recordId, string recordName, object record)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(recordId, recordName, record);
                return;
            }
        }

        /// <summary>
        /// Returns without effect when no save-failure handler was stored on this sink.
        /// </summary>
        public void SaveFailed(object error)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Internal construction keeps sink creation inside this assembly. The provider sets the
        /// cookie and one delegate right after Advise.
        /// </summary>
        internal __itRestraintPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    // Summary:
    //     Go-between class for implementing connection point functionality for the
    //     event interface on each object
    internal sealed class __itRestraintPersist_EventProvider : __itRestraintPersist_Event
      , IDisposable
    {
        /// <summary>
        /// Restraint server object as a connection-point container, set in the constructor and used
        /// only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared sink list for all four restraint events, null whenever no handler is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the restraint event interface. A null value makes the next add run
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the person provider, but with the restraint interface's own GUID. A
        /// failed FindConnectionPoint leaves both fields null so a later add can retry.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid interfaceID = new Guid(new byte[] { 127, 105, 100, 12, 60, 105, 178, 78, 180, 81, 205, 145, 221, 141, 152, 173 });

            m_ConnectionPointContainer.FindConnectionPoint(ref interfaceID, out connectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own restraint sink and COM registration, so duplicate adds
        /// produce duplicate callbacks.
        /// </summary>
        public event __itRestraintPersist_DeleteCompletedEventHandler DeleteCompleted
        {
            add
            {
                // Locking on the provider instance keeps concurrent adds and removes from
                // interleaving on the shared list and connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itRestraintPersist_SinkHelper local_ItRestraintPersist = new __itRestraintPersist_SinkHelper();
                    int cookie = 0;
                    // Registration happens first, and the sink is stored in the list only after
                    // Advise returns successfully.
                    m_ConnectionPoint.Advise(local_ItRestraintPersist, out cookie);
                    local_ItRestraintPersist.m_dwCookie = cookie;
                    local_ItRestraintPersist.m_DeleteCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItRestraintPersist);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means nothing is subscribed, so the remove does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itRestraintPersist_SinkHelper obj = ((__itRestraintPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                if ((obj.m_DeleteCompletedDelegate != null) &&
                                    (obj.m_DeleteCompletedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    // The cookie saved at add time identifies this sink's
                                    // registration to the server.
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    // itemCount is the count before RemoveAt, so 1 means the list
                                    // is now empty. The connection point and list are then
                                    // released together.
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// DeleteFailed subscriptions for restraint records, forwarding only the error object.
        /// </summary>
        public event __itRestraintPersist_DeleteFailedEventHandler DeleteFailed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itRestraintPersist_SinkHelper local_ItRestraintPersist = new __itRestraintPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItRestraintPersist, out cookie);
                    local_ItRestraintPersist.m_dwCookie = cookie;
                    // Only the DeleteFailed slot is filled on this sink.
                    local_ItRestraintPersist.m_DeleteFailedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItRestraintPersist);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itRestraintPersist_SinkHelper obj = ((__itRestraintPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // Sinks created by other restraint events carry null here and
                                // never match.
                                if ((obj.m_DeleteFailedDelegate != null) &&
                                    (obj.m_DeleteFailedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// SaveCompleted subscriptions for restraint records. Each callback passes identifier, name
        /// and record to the handler.
        /// </summary>
        public event __itRestraintPersist_SaveCompletedEventHandler SaveCompleted
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itRestraintPersist_SinkHelper local_ItRestraintPersist = new __itRestraintPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItRestraintPersist, out cookie);
                    local_ItRestraintPersist.m_dwCookie = cookie;
                    // The three-argument handler type here differs from the person provider's
                    // two-argument one, matching the restraint sink's SaveCompleted signature.
                    local_ItRestraintPersist.m_SaveCompletedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItRestraintPersist);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itRestraintPersist_SinkHelper obj = ((__itRestraintPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                // The first sink whose SaveCompleted handler equals value is the
                                // only one removed.
                                if ((obj.m_SaveCompletedDelegate != null) &&
                                    (obj.m_SaveCompletedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// SaveFailed subscriptions for restraint records, forwarding the error object.
        /// </summary>
        public event __itRestraintPersist_SaveFailedEventHandler SaveFailed
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __itRestraintPersist_SinkHelper local_ItRestraintPersist = new __itRestraintPersist_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(local_ItRestraintPersist, out cookie);
                    local_ItRestraintPersist.m_dwCookie = cookie;
                    // Stored after a successful Advise, so a handler is never kept for a sink the
                    // server rejected.
                    local_ItRestraintPersist.m_SaveFailedDelegate = value;
                    m_aEventSinkHelpers.Add(local_ItRestraintPersist);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }

            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int itemCount = m_aEventSinkHelpers.Count;
                        int itemIndex = 0;
                        if (0 < itemCount)
                        {
                            do
                            {
                                __itRestraintPersist_SinkHelper obj = ((__itRestraintPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                                if ((obj.m_SaveFailedDelegate != null) &&
                                    (obj.m_SaveFailedDelegate.Equals(value) == true))
                                {
                                    m_aEventSinkHelpers.RemoveAt(itemIndex);
                                    m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                                    // Releasing only when the last sink of any restraint event
                                    // goes keeps the connection point alive for the remaining
                                    // handlers.
                                    if (itemCount <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }

                                    break;
                                }

                                itemIndex = (itemIndex + 1);
                            }
                            while (itemIndex < itemCount);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Keeps the source for later lookup. A source that is not an IConnectionPointContainer
        /// makes this cast throw immediately.
        /// </summary>
        public __itRestraintPersist_EventProvider(object source)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)source;
        }

        /// <summary>
        /// Unadvises every registered sink, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int itemCount = m_aEventSinkHelpers.Count;
                    for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                    {
                        __itRestraintPersist_SinkHelper obj = ((__itRestraintPersist_SinkHelper)(m_aEventSinkHelpers[itemIndex]));
                        m_ConnectionPoint.Unadvise(obj.m_dwCookie);
                    }

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }

            GC.SuppressFinalize(this);
        }
    }


    // Summary:
    //     Event sink helper class for managed code clients sinking on the interface
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itK9Persist_SinkHelper : __itK9Persist
    {
        /// <summary>
        /// Advise cookie for a K9 sink, 0 until assigned after registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// One delegate slot per K9 callback, and each sink forwards only the slots that are
        /// non-null.
        /// </summary>
        public __itK9Persist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itK9Persist_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itK9Persist_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itK9Persist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Forwards a delete completion, or returns without effect when no handler is stored.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
                return;
            }
        }

        /// <summary>
        /// The error object is forwarded unchanged.
        /// </summary>
        public void DeleteFailed(object error)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Like the person sink, this save callback carries an identifier and a record but no name.
        /// Both are forwarded as received.
        /// </summary>
        public void SaveCompleted(object recordId, object record)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(recordId, record);
                return;
            }
        }

        /// <summary>
        /// Returns without effect when this sink holds no save-failure handler.
        /// </summary>
        public void SaveFailed(object error)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(error);
                return;
            }
        }

        /// <summary>
        /// Internal constructor. The cookie starts at 0 and every delegate slot starts null until
        /// code in this assembly fills them.
        /// </summary>
        internal __itK9Persist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
