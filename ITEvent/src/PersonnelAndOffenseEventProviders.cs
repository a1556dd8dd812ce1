/*
 * Forwards COM event callbacks from personnel, incident offense and ticket objects to .NET
 * delegates. Each sink helper implements a source interface, and when the COM object calls one of
 * its methods it invokes the single delegate it was given, if there is one. Each event provider
 * wraps the COM object as a connection point container. On the first add of any event, it looks up
 * one connection point and starts an empty list of sink helpers. Every add creates a new helper,
 * advises the connection point with it and stores the cookie; every remove finds the first helper
 * holding an equal delegate, unadvises it by cookie and, if it was the last helper, releases the
 * connection point so the next add looks it up again. All add and remove calls on one provider are
 * serialised by locking the provider itself.
 */
using System;
using System.Runtime.InteropServices;

namespace ITEvent
{
   
    // The same sink helper stands in RestraintAndAssetEventProviders.cs, the copy that is built.
#if DUPLICATE_SINK_HELPER
    /// <summary>
    /// Receives one COM object's personnel callbacks and passes each to a delegate field set by its
    /// event provider. The attributes mark it hidden in the type library and give it no generated
    /// class interface, so COM reaches it only through the source interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itPersonnelBO_SinkHelper : __itPersonnelBO
    {
        // This section contains all the delegate fields.
        // Every non-suppressed event will have its corresponding delegate field.
        [DispId(1610743808)]
        public __itPersonnelBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        /// <summary>
        /// The provider's add methods set exactly one of these four fields on each new helper and
        /// leave the other three null, so this helper ignores callbacks for the other events.
        /// </summary>
        [DispId(1610743809)]
        public __itPersonnelBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        [DispId(1610743810)]
        public __itPersonnelBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        [DispId(1610743811)]
        public __itPersonnelBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The provider's remove
        /// methods pass it back to Unadvise, and it stays 0 until the provider assigns it.
        /// </summary>
        public int m_dwCookie;

        // This section marshals IDispatch callbacks to the registered delegates.
        // Every non-suppressed event will have its corresponding native method stub.
        public void DeleteCompleted()
        {
            // If any event receivers have signed up
            if (m_DeleteCompletedDelegate != null)
                // notify everyone
                m_DeleteCompletedDelegate();
        }
        /// <summary>
        /// The reason object from the COM call is handed to the delegate unchanged, with no
        /// inspection or conversion.
        /// </summary>
        public void DeleteFailed(object reason)
        {
            // If any event receivers have signed up
            if (m_DeleteFailedDelegate != null)
                // notify everyone
                m_DeleteFailedDelegate(reason);
        }
        /// <summary>
        /// This is the same null-checked forward as DeleteFailed. A helper registered for any other
        /// event has this field null, so the callback returns without doing anything.
        /// </summary>
        public void SaveCompleted(object reason)
        {
            // If any event receivers have signed up
            if (m_SaveCompletedDelegate != null)
                // notify everyone
                m_SaveCompletedDelegate(reason);
        }
        /// <summary>
        /// With no handler set the call returns at once, so the COM object gets a normal return
        /// whether or not anyone is listening.
        /// </summary>
        public void SaveFailed(object reason)
        {
            // If any event receivers have signed up
            if (m_SaveFailedDelegate != null)
                // notify everyone
                m_SaveFailedDelegate(reason);
        }
    }
#endif

    // This section contains the CoClass's event provider implementation.
    internal sealed class __itPersonnelBO_EventProvider : __itPersonnelBO_Event, IDisposable
    {
        /// <summary>
        /// The COM object passed to the constructor, seen through IConnectionPointContainer. It is
        /// kept for the provider's lifetime so that Init can look the connection point up again
        /// after a full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, one per add call, in add order. It is null until the
        /// first add and again after the last remove, and remove methods treat null as nothing to
        /// do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. Add methods test this field to decide whether Init must run,
        /// and remove methods set it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // This method contains shared code needed during initialization.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of the outgoing interface whose connection point is requested. It is
            // passed by ref because FindConnectionPoint takes it that way, and the incident
            // offense provider's Init uses a different value.
            Guid g = new Guid(new byte[] {
                0x53,0xD6,0xC6,0xE0,0x39,0xC4,0xCA,0x40,
                0xAC,0xC1,0xF5,0x05,0xE3,0x68,0xA6,0x65
            });

            // A failing HRESULT surfaces as an exception. If that happens, m_ConnectionPoint stays
            // null and the list is not created, so the next add simply calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list is created here rather than in the constructor, so it exists only while a
            // connection point is held; the two fields are set together and cleared together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        //This section contains an event provider for every non-suppressed event.
        public void add_DeleteCompleted(__itPersonnelBO_DeleteCompletedEventHandler handler)
        {
            // Locking on the provider makes concurrent add and remove calls for any of its events
            // take turns around Init and the shared helper list.
            lock (this)
            {
                // Connects lazily: this runs on the first subscription to any of this provider's
                // events, or on the first one after every helper was removed.
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itPersonnelBO_SinkHelper sinkHelper = new __itPersonnelBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_DeleteCompletedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one subscription. It walks the shared list in add order, skips helpers whose
        /// DeleteCompleted field is null because they serve other events, and tears down the first
        /// helper whose delegate equals handler.
        /// </summary>
        public void remove_DeleteCompleted(__itPersonnelBO_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                // Nothing was ever added, or every helper has already been removed, so it returns
                // without touching COM.
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                // Count is read once before the loop. Because the loop returns right after its
                // only RemoveAt, the stale bound is never used on the shortened list.
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itPersonnelBO_SinkHelper sinkHelper = (__itPersonnelBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_DeleteCompletedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_DeleteCompletedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                // Count was taken before RemoveAt, so count <= 1 means the list is
                                // now empty. For example, with one helper left, count is 1; it
                                // matches, is removed and unadvised, and then the connection point
                                // is released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its unused state, so
                                // the next add runs Init and fetches the connection point again
                                // from the retained container.
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed. If the same handler was
                            // added twice, a second remove is needed to drop the second helper.
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// Follows the same sequence as add_DeleteCompleted. Each call opens a separate COM
        /// connection even for a handler already added, so a handler added twice runs once per
        /// helper.
        /// </summary>
        public void add_DeleteFailed(__itPersonnelBO_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itPersonnelBO_SinkHelper sinkHelper = new __itPersonnelBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_DeleteFailedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_DeleteFailed(__itPersonnelBO_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itPersonnelBO_SinkHelper sinkHelper = (__itPersonnelBO_SinkHelper)m_aEventSinkHelpers[index];
                    // Example: the list holds A for DeleteCompleted and B for DeleteFailed, and
                    // remove_DeleteFailed is called with B's handler. Count is 2, A is skipped
                    // because this field is null, B matches at index 1 and is removed and
                    // unadvised, and the connection point stays for A.
                    if (sinkHelper.m_DeleteFailedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_DeleteFailedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    // If no helper matches, the loop ends and nothing changes, so removing a
                    // handler that was never added is silently ignored.
                    index++;
                }
            }
        }
        public void add_SaveCompleted(__itPersonnelBO_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                // The connection point rather than the list is tested here; both are cleared
                // together, so either would tell whether Init is needed.
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itPersonnelBO_SinkHelper sinkHelper = new __itPersonnelBO_SinkHelper();

                // Advise hands the helper to COM as the sink. The helper is also kept in the list
                // below, so the provider can later find its cookie.
                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_SaveCompletedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_SaveCompleted(__itPersonnelBO_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itPersonnelBO_SinkHelper sinkHelper = (__itPersonnelBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_SaveCompletedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_SaveCompletedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point only; the container held in
                                // m_ConnectionPointContainer is not released here.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        public void add_SaveFailed(__itPersonnelBO_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                // Any add method may be the one that runs Init, since all four share one
                // connection point and one list.
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itPersonnelBO_SinkHelper sinkHelper = new __itPersonnelBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_SaveFailedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Matching uses delegate equality, so a newly built delegate for the same method and
        /// target matches the helper added earlier with an equal delegate.
        /// </summary>
        public void remove_SaveFailed(__itPersonnelBO_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itPersonnelBO_SinkHelper sinkHelper = (__itPersonnelBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_SaveFailedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_SaveFailedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks that interface. No connection point is looked up until
        /// the first add.
        /// </summary>
        public __itPersonnelBO_EventProvider(Object pThisObject)
        {
            // Stash away a copy of the connection point container for future use.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pThisObject;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itPersonnelBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the runtime not to run finalization for this object again once Dispose has
            // run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives incident offense list callbacks from COM and forwards each to its one assigned
    /// delegate. It is used the same way as the personnel helper, with one instance per
    /// subscription.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itIncdOffenseBO_SinkHelper : __itIncdOffenseBO
    {
        // This section contains all the delegate fields.
        // Every non-suppressed event will have its corresponding delegate field.
        public __itIncdOffenseBO_IndexChangedEventHandler m_IndexChangedDelegate;
        public __itIncdOffenseBO_ItemAddedEventHandler m_ItemAddedDelegate;
        public __itIncdOffenseBO_CanRemoveItemEventHandler m_CanRemoveItemDelegate;
        public __itIncdOffenseBO_ItemRemovedEventHandler m_ItemRemovedDelegate;
        public __itIncdOffenseBO_PrimaryStatusChangedEventHandler m_PrimaryStatusChangedDelegate;

        /// <summary>
        /// Set by the provider right after Advise and later passed to Unadvise when the helper is
        /// removed.
        /// </summary>
        public int m_dwCookie;

        // This section marshals IDispatch callbacks to the registered delegates.
        // Every non-suppressed event will have its corresponding native method stub.
        public void IndexChanged(short IndexValue)
        {
            // If any event receivers have signed up
            if (m_IndexChangedDelegate != null)
                // notify everyone
                m_IndexChangedDelegate(IndexValue);
        }
        /// <summary>
        /// The item count arrives as a 16-bit short and is passed on unchanged.
        /// </summary>
        public void ItemAdded(short NumItems)
        {
            // If any event receivers have signed up
            if (m_ItemAddedDelegate != null)
                // notify everyone
                m_ItemAddedDelegate(NumItems);
        }
        /// <summary>
        /// Cancel is passed by reference, so any value the handler writes to it flows back through
        /// this method's ref parameter to the COM caller. With no handler, Cancel returns
        /// unchanged.
        /// </summary>
        public void CanRemoveItem(short NumItems, ref string Cancel)
        {
            // If any event receivers have signed up
            if (m_CanRemoveItemDelegate != null)
                // notify everyone
                m_CanRemoveItemDelegate(NumItems, ref Cancel);
        }
        /// <summary>
        /// Unlike ItemAdded, the count here arrives as an object, so handlers receive whatever
        /// value the COM caller supplied, without conversion.
        /// </summary>
        public void ItemRemoved(object NumItems)
        {
            // If any event receivers have signed up
            if (m_ItemRemovedDelegate != null)
                // notify everyone
                m_ItemRemovedDelegate(NumItems);
        }
        /// <summary>
        /// NewValue is untyped, and handlers must cast it themselves.
        /// </summary>
        public void PrimaryStatusChanged(Object NewValue)
        {
            // If any event receivers have signed up
            if (m_PrimaryStatusChangedDelegate != null)
                // notify everyone
                m_PrimaryStatusChangedDelegate(NewValue);
        }

        /// <summary>
        /// The constructor is internal, so only this assembly creates helpers. These assignments
        /// set the same values the fields would hold by default.
        /// </summary>
        internal __itIncdOffenseBO_SinkHelper()
        {
            // Start with no cookie and no receivers.
            m_dwCookie = 0;
            m_IndexChangedDelegate = null;
            m_ItemAddedDelegate = null;
            m_CanRemoveItemDelegate = null;
            m_ItemRemovedDelegate = null;
            m_PrimaryStatusChangedDelegate = null;
        }
    }

    // This section contains the CoClass's event provider implementation.
    internal sealed class __itIncdOffenseBO_EventProvider : __itIncdOffenseBO_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds only __itIncdOffenseBO_SinkHelper instances, and every remove method casts each
        /// entry to that type.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // This method contains shared code needed during initialization.
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of the outgoing interface for this provider's connection point. It must
            // match what the COM object exposes, or FindConnectionPoint fails and the calling add
            // throws before any helper is created.
            Guid g = new Guid(new byte[] {
                0x96,0x82,0x4F,0x90,0x66,0x20,0xAB,0x42,
                0xB7,0x49,0xD3,0x3E,0x47,0xC3,0xB1,0xF2
            });

            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list and connection point are created together here and cleared together in the
            // remove methods.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        //This section contains an event provider for every non-suppressed event.
        public void add_IndexChanged(__itIncdOffenseBO_IndexChangedEventHandler handler)
        {
            // All five add and remove pairs lock the same object, so they take turns over the one
            // list and connection point.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itIncdOffenseBO_SinkHelper sinkHelper = new __itIncdOffenseBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_IndexChangedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Same removal walk as the personnel provider: helpers serving other events have a null
        /// IndexChanged field and are skipped.
        /// </summary>
        public void remove_IndexChanged(__itIncdOffenseBO_IndexChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                // Count is captured once. The only removal is followed immediately by a return, so
                // the loop never reads past the shortened list.
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itIncdOffenseBO_SinkHelper sinkHelper = (__itIncdOffenseBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_IndexChangedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_IndexChangedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                // Reached only when the removed helper was the last one of any
                                // event in this provider, not just the last IndexChanged
                                // subscriber.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// A new helper and a new COM connection are created for every call, including repeats of
        /// the same handler.
        /// </summary>
        public void add_ItemAdded(__itIncdOffenseBO_ItemAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itIncdOffenseBO_SinkHelper sinkHelper = new __itIncdOffenseBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_ItemAddedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_ItemAdded(__itIncdOffenseBO_ItemAddedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itIncdOffenseBO_SinkHelper sinkHelper = (__itIncdOffenseBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ItemAddedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_ItemAddedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// Each CanRemoveItem subscriber gets its own helper and connection. No Cancel value is
        /// shared between subscribers; each helper hands back only its own handler's result.
        /// </summary>
        public void add_CanRemoveItem(__itIncdOffenseBO_CanRemoveItemEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itIncdOffenseBO_SinkHelper sinkHelper = new __itIncdOffenseBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_CanRemoveItemDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_CanRemoveItem(__itIncdOffenseBO_CanRemoveItemEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itIncdOffenseBO_SinkHelper sinkHelper = (__itIncdOffenseBO_SinkHelper)m_aEventSinkHelpers[index];
                    // Helpers added for the other four events have this field null and are passed
                    // over.
                    if (sinkHelper.m_CanRemoveItemDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_CanRemoveItemDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// The helper forwards the removed-item value as an object, so this handler type receives
        /// the value untyped.
        /// </summary>
        public void add_ItemRemoved(__itIncdOffenseBO_ItemRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itIncdOffenseBO_SinkHelper sinkHelper = new __itIncdOffenseBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_ItemRemovedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes the first helper whose ItemRemoved delegate equals handler; later duplicates
        /// remain advised.
        /// </summary>
        public void remove_ItemRemoved(__itIncdOffenseBO_ItemRemovedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itIncdOffenseBO_SinkHelper sinkHelper = (__itIncdOffenseBO_SinkHelper)m_aEventSinkHelpers[index];
                    if (sinkHelper.m_ItemRemovedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_ItemRemovedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }
        /// <summary>
        /// If Init throws here, the lock is released on exit and no helper is added or advised.
        /// </summary>
        public void add_PrimaryStatusChanged(__itIncdOffenseBO_PrimaryStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Instantiate a new SinkHelper
                __itIncdOffenseBO_SinkHelper sinkHelper = new __itIncdOffenseBO_SinkHelper();

                int cookie;
                // Have the SinkHelper advise the connection point container of its
                // implementation and return a cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Set the receiver's reference to the cookie received by the CPC.
                sinkHelper.m_dwCookie = cookie;
                // Fill the delegate field corresponding to the specific event.
                sinkHelper.m_PrimaryStatusChangedDelegate = handler;

                // Keep track of event receivers as a convenience so we
                // don't have to keep track of them externally.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_PrimaryStatusChanged(__itIncdOffenseBO_PrimaryStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                while (index < count)
                {
                    // Get the next receiver
                    __itIncdOffenseBO_SinkHelper sinkHelper = (__itIncdOffenseBO_SinkHelper)m_aEventSinkHelpers[index];
                    // Example: the list holds [X for IndexChanged, Y for PrimaryStatusChanged] and
                    // the call passes Y's delegate. X is skipped, Y is removed and unadvised, and
                    // count 2 keeps the connection point open for X.
                    if (sinkHelper.m_PrimaryStatusChangedDelegate != null)
                    {
                        // Check to see if it's the receiver we want to remove
                        if (sinkHelper.m_PrimaryStatusChangedDelegate.Equals(handler))
                        {
                            // Remove the receiver from our list of receivers
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise the CPC, identifying the receiver by its cookie
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // If this was the last receiver, release the CPC and forget it.
                            if (count <= 1)
                            {
                                // Releasing only after the last helper is unadvised keeps the
                                // connection point valid for every remaining helper's cookie.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object lacks IConnectionPointContainer. The
        /// stored reference is later used only by Init.
        /// </summary>
        public __itIncdOffenseBO_EventProvider(Object pThisObject)
        {
            // Stash away a copy of the connection point container for future use.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pThisObject;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itIncdOffenseBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the runtime from running finalization for this object again after Dispose.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Receives ticket callbacks from COM and passes each to its one assigned delegate field; the
    /// attributes and shape match the personnel helper.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itTicketBO_SinkHelper : __itTicketBO
    {
        // This section contains all the delegate fields.
        // Every non-suppressed event will have its corresponding delegate field.
        public __itTicketBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        /// <summary>
        /// Each of these fields starts null, and a null field makes the matching callback do
        /// nothing.
        /// </summary>
        public __itTicketBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itTicketBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itTicketBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Holds the Advise cookie of the connection this helper was registered with; 0 means none
        /// has been assigned yet.
        /// </summary>
        public int m_dwCookie;

        // This section marshals IDispatch callbacks to the registered delegates.
        // Every non-suppressed event will have its corresponding native method stub.
        public void DeleteCompleted()
        {
            // If any event receivers have signed up
            if (m_DeleteCompletedDelegate != null)
                // notify everyone
                m_DeleteCompletedDelegate();
        }
        /// <summary>
        /// The Reason value is forwarded unchanged to the handler, if one is set.
        /// </summary>
        public void DeleteFailed(object Reason)
        {
            // If any event receivers have signed up
            if (m_DeleteFailedDelegate != null)
                // notify everyone
                m_DeleteFailedDelegate(Reason);
        }
        public void SaveCompleted(object Reason)
        {
            // If any event receivers have signed up
            if (m_SaveCompletedDelegate != null)
                // notify everyone
                m_SaveCompletedDelegate(Reason);
        }
        public void SaveFailed(object Reason)
        {
            // If any event receivers have signed up
            if (m_SaveFailedDelegate != null)
                // notify everyone
                m_SaveFailedDelegate(Reason);
        }

        /// <summary>
        /// The constructor is internal, so outside code cannot create ticket helpers, and it starts
        /// with no cookie and every delegate field null.
        /// </summary>
        internal __itTicketBO_SinkHelper()
        {
            // Start with no cookie and no receivers.
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
