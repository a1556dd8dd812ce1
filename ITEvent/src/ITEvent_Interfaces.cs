/*
 * Links .NET event handlers to COM connection-point events, with event providers that subscribe
 * handlers and sink helpers that receive the calls. Each provider wraps an object cast to
 * IConnectionPointContainer. The first add_ call runs Init, which looks up the connection point
 * for one fixed interface ID and creates an empty sink list. Every add_ creates a fresh sink
 * helper, advises it, stores the returned cookie and sets only the delegate field for its own
 * event, so the COM object calls every sink and each sink forwards only the events it holds a
 * delegate for. A remove_ unadvises the first sink holding an equal delegate, and after the last
 * sink it releases the connection point so the next add_ starts over with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;

namespace ITEvent
{
    internal sealed partial class __itRegistrationBO_EventProvider : __itRegistrationBO_Event, IDisposable
    {
        /// <summary>
        /// The constructor's object viewed as a connection-point container; kept so Init can look
        /// the connection point up again each time m_ConnectionPoint has been reset to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, shared by all four events of this provider; null
        /// before the first add and again after the last sink is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The connection point for this provider's event interface; null means not connected,
        /// which makes the next add call Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the provider's lock and only while m_ConnectionPoint is null; it
        /// replaces m_aEventSinkHelpers with a new empty list, so it must not run while sinks are
        /// still advised.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The event interface ID is built from its fixed 16-byte form, kept exactly as given.
            Guid tmp = new System.Guid(new byte[]
			                           	{
			                           		0x31,
			                           		0x7c,
			                           		0xa,
			                           		0xdf,
			                           		0xba,
			                           		0x2f,
			                           		0x72,
			                           		0x4a,
			                           		0xbc,
			                           		0x24,
			                           		0x39,
			                           		0x8a,
			                           		0x82,
			                           		0xb,
			                           		0xb2,
			                           		0xad
			                           	});
            // A Guid rebuilt from its own ToByteArray equals the original, so this is the same
            // interface ID, held in a local because FindConnectionPoint takes it by reference.
            var _IID_MIPERSON_REGISTRATION = new System.Guid(tmp.ToByteArray());
            // ComTypes maps a failure HRESULT here to an exception; m_ConnectionPoint then stays
            // null, so a later add_ calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref _IID_MIPERSON_REGISTRATION, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises its own sink, so adding the same handler twice advises two sinks and
        /// the handler runs twice per event.
        /// </summary>
        public void add_DeleteCompleted (__itRegistrationBO_DeleteCompletedEventHandler handler)
        {
            // Monitor.Enter sets __lockTaken only once the lock is held, so the finally block
            // releases only a lock this call really took.
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				// Lazy connection: nothing is looked up on the COM object until the first handler
				// of any event is added.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itRegistrationBO_SinkHelper();
				int cookie = 0;
				// Advise hands the sink to the COM object and returns the cookie that is the only
				// way to unadvise it later; an event reaching the sink before its delegate is set
				// below meets the sink's null check and does nothing.
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_DeleteCompletedDelegate = handler;
				// The sink is listed only after Advise returns, so if Advise throws the list is
				// left unchanged.
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Removes at most one sink, the first whose DeleteCompleted delegate equals handler; an
        /// unknown handler, or a provider whose list is null, changes nothing.
        /// </summary>
        public void remove_DeleteCompleted (__itRegistrationBO_DeleteCompletedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					// count is the size before removal, so count > 1 below means other sinks
					// remain. Example: with 3 sinks, removing one leaves 2 advised and the
					// connection open; with 1 sink, the connection is released.
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itRegistrationBO_SinkHelper) m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, so a new delegate over
							// the same method and instance matches the one that was added.
							if (sinkHelper.m_DeleteCompletedDelegate != null && sinkHelper.m_DeleteCompletedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie saved at add time identifies exactly this sink on the
								// connection point.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Sinks for any of this provider's events still depend on the
								// connection point, so it stays open.
								if (count > 1)
								{
									break;
								}
								// The last sink is gone, so the connection point's runtime wrapper
								// is released and both fields reset; the next add_ goes through
								// Init and gets a new list.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same steps as add_DeleteCompleted; the lock statement compiles to the same Monitor.Enter
        /// and try/finally form.
        /// </summary>
        public void add_DeleteFailed (__itRegistrationBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itRegistrationBO_SinkHelper newSink = new __itRegistrationBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise ( newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        /// <summary>
        /// Same as remove_DeleteCompleted, written as a for loop; it matches on the DeleteFailed
        /// delegate only.
        /// </summary>
        public void remove_DeleteFailed (__itRegistrationBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        var sinkHelper = (__itRegistrationBO_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DeleteFailedDelegate != null && sinkHelper.m_DeleteFailedDelegate.Equals (handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so this is true whenever at least
                            // one sink is left.
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other adds, filling only the SaveCompleted delegate of the new sink.
        /// </summary>
        public void add_SaveCompleted (__itRegistrationBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itRegistrationBO_SinkHelper newSink = new __itRegistrationBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise ( newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        /// <summary>
        /// Matches only sinks whose SaveCompleted delegate equals handler; the first match ends the
        /// search.
        /// </summary>
        public void remove_SaveCompleted (__itRegistrationBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        var sinkHelper = (__itRegistrationBO_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SaveCompletedDelegate != null && sinkHelper.m_SaveCompletedDelegate.Equals (handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as the other adds, filling only the SaveFailed delegate of the new sink.
        /// </summary>
        public void add_SaveFailed (__itRegistrationBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itRegistrationBO_SinkHelper newSink = new __itRegistrationBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise ( newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(newSink);
            }
        }
        /// <summary>
        /// Same as the other removes, matching on the SaveFailed delegate.
        /// </summary>
        public void remove_SaveFailed (__itRegistrationBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        var sinkHelper = (__itRegistrationBO_SinkHelper) m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SaveFailedDelegate != null && sinkHelper.m_SaveFailedDelegate.Equals (handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            // Reached only when the removed sink was the single one in the list.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container and makes no COM call; the cast throws InvalidCastException if
        /// the object does not implement IConnectionPointContainer.
        /// </summary>
        public __itRegistrationBO_EventProvider(System.Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObject;

        }

        /// <summary>
        /// Calls this class's Finalize directly, then tells the garbage collector not to run the
        /// finalizer for this object as well.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itRegistrationBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize (this);
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees the sink only
    /// through the event interface it implements; FHidden marks the type hidden in type libraries.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itIncdSuspectBO_SinkHelper : __itIncdSuspectBO
    {
        /// <summary>
        /// Public so the provider can set it right after Advise; the provider fills only the one
        /// delegate matching the event being subscribed.
        /// </summary>
        public __itIncdSuspectBO_GetFieldValueEventHandler m_GetFieldValueDelegate;
        public __itIncdSuspectBO_PrimaryStatusChangedEventHandler m_PrimaryStatusChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise; 0 until the provider stores it, and used by the remove_
        /// methods to unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM object; whatever the handler assigns to valToReturn flows back to the
        /// caller through the ref parameter, and with no delegate the value comes back as passed
        /// in.
        /// </summary>
        public void GetFieldValue ( string strName, ref object valToReturn)
        {
            if (m_GetFieldValueDelegate != null)
            {
                m_GetFieldValueDelegate ( strName,  ref valToReturn);
            }
        }
        /// <summary>
        /// Forwards only when this sink was created for PrimaryStatusChanged; other sinks on the
        /// same connection point ignore the call.
        /// </summary>
        public void PrimaryStatusChanged (object person)
        {
            if (m_PrimaryStatusChangedDelegate != null)
            {
                m_PrimaryStatusChangedDelegate ( person);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; COM receives them through Advise.
        /// </summary>
        internal __itIncdSuspectBO_SinkHelper()
        {
            m_dwCookie = 0;
            m_GetFieldValueDelegate = null;
            m_PrimaryStatusChangedDelegate = null;
        }
    }

    internal sealed partial class __itIncdSuspectBO_EventProvider : __itIncdSuspectBO_Event, IDisposable
    {
        /// <summary>
        /// The object handed to the constructor, kept so Init can find the suspect event connection
        /// point again after a release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per handler for both suspect events; null before the first add and after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same steps as the registration provider's Init, with the suspect event interface ID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmp = new System.Guid(new byte[]
			                           	{
			                           		0x7,
			                           		0xec,
			                           		0xf7,
			                           		0xd9,
			                           		0xa8,
			                           		0xba,
			                           		0x82,
			                           		0x46,
			                           		0xb7,
			                           		0xb5,
			                           		0x86,
			                           		0xc,
			                           		0x4c,
			                           		0x8e,
			                           		0x7d,
			                           		0xcf
			                           	});
            // Equal to tmp; passed by reference to FindConnectionPoint.
            var _IID_MIINCDSUSPECT = new System.Guid(tmp.ToByteArray());
            m_ConnectionPointContainer.FindConnectionPoint(ref _IID_MIINCDSUSPECT, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every call advises a new sink holding only the GetFieldValue delegate.
        /// </summary>
        public void add_GetFieldValue (__itIncdSuspectBO_GetFieldValueEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itIncdSuspectBO_SinkHelper();
				int cookie = 0;
				// The returned cookie is stored before the sink is listed, so a later remove can
				// unadvise it.
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_GetFieldValueDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Removes the first sink whose GetFieldValue delegate equals handler; later duplicates
        /// need further remove calls.
        /// </summary>
        public void remove_GetFieldValue (__itIncdSuspectBO_GetFieldValueEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itIncdSuspectBO_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_GetFieldValueDelegate != null && sinkHelper.m_GetFieldValueDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Sinks for either suspect event still use the connection point,
								// so it is kept.
								if (count > 1)
								{
									break;
								}
								// Last sink removed: the connection point wrapper is released and
								// the fields reset, so the next add runs Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern as add_GetFieldValue, filling only the PrimaryStatusChanged delegate.
        /// </summary>
        public void add_PrimaryStatusChanged (__itIncdSuspectBO_PrimaryStatusChangedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itIncdSuspectBO_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_PrimaryStatusChangedDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern as remove_GetFieldValue, matching on the PrimaryStatusChanged delegate.
        /// </summary>
        public void remove_PrimaryStatusChanged (__itIncdSuspectBO_PrimaryStatusChangedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itIncdSuspectBO_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_PrimaryStatusChangedDelegate != null && sinkHelper.m_PrimaryStatusChangedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }

        /// <summary>
        /// Stores the container only; the connection point is looked up on the first add.
        /// </summary>
        public __itIncdSuspectBO_EventProvider(System.Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObject;

        }

        /// <summary>
        /// Runs Finalize directly, then suppresses the garbage collector's own finalizer call for
        /// this object.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itIncdSuspectBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize (this);
        }
    }

    /// <summary>
    /// Receives merge events from COM; visible to COM only through the merge event interface and
    /// hidden in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itMIMerge_SinkHelper : __itMIMerge
    {
        /// <summary>
        /// Each of the four delegates is set only on a sink created for that event; the rest stay
        /// null.
        /// </summary>
        public __itMIMerge_BusinessMergedEventHandler m_BusinessMergedDelegate;
        public __itMIMerge_MergeFailedEventHandler m_MergeFailedDelegate;
        public __itMIMerge_MergeTaskCompletedEventHandler m_MergeTaskCompletedDelegate;
        public __itMIMerge_PersonMergedEventHandler m_PersonMergedDelegate;
        /// <summary>
        /// Cookie from Advise, used by the provider to unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        public void BusinessMerged (int nID)
        {
            if (m_BusinessMergedDelegate != null)
            {
                m_BusinessMergedDelegate ( nID);
            }
        }
        /// <summary>
        /// nPID and vtError are passed to the handler unchanged; vtError arrives as a plain object.
        /// </summary>
        public void MergeFailed (int nPID, object vtError)
        {
            if (m_MergeFailedDelegate != null)
            {
                m_MergeFailedDelegate ( nPID,  vtError);
            }
        }
        /// <summary>
        /// Forwarded only when this sink was created for MergeTaskCompleted.
        /// </summary>
        public void MergeTaskCompleted (int nPID, string strMessage)
        {
            if (m_MergeTaskCompletedDelegate != null)
            {
                m_MergeTaskCompletedDelegate ( nPID,  strMessage);
            }
        }
        public void PersonMerged (int nID)
        {
            if (m_PersonMergedDelegate != null)
            {
                m_PersonMergedDelegate ( nID);
            }
        }

        /// <summary>
        /// Internal constructor; all delegates start null so a sink forwards nothing until the
        /// provider fills one.
        /// </summary>
        internal __itMIMerge_SinkHelper()
        {
            m_dwCookie = 0;
            m_BusinessMergedDelegate = null;
            m_MergeFailedDelegate = null;
            m_MergeTaskCompletedDelegate = null;
            m_PersonMergedDelegate = null;
        }
    }

    internal sealed partial class __itMIMerge_EventProvider : __itMIMerge_Event, IDisposable
    {
        /// <summary>
        /// The merge object as a connection-point container, kept for repeated Init calls.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for all four merge events share this list; its size decides when the connection
        /// point is released.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same steps as the other Init methods, with the merge event interface ID.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmp = new System.Guid(new byte[]
			                           	{
			                           		0x14,
			                           		0x17,
			                           		0x4,
			                           		0x7e,
			                           		0x90,
			                           		0x98,
			                           		0x0,
			                           		0x47,
			                           		0x86,
			                           		0x68,
			                           		0x92,
			                           		0xd5,
			                           		0x84,
			                           		0x98,
			                           		0x8a,
			                           		0x3a
			                           	});
            // Same value as tmp, held in a local for the by-reference argument.
            var _IID_MIMERGE = new System.Guid(tmp.ToByteArray());
            m_ConnectionPointContainer.FindConnectionPoint(ref _IID_MIMERGE, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink holding only the BusinessMerged delegate.
        /// </summary>
        public void add_BusinessMerged (__itMIMerge_BusinessMergedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itMIMerge_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_BusinessMergedDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Removes the first sink whose BusinessMerged delegate equals handler.
        /// </summary>
        public void remove_BusinessMerged (__itMIMerge_BusinessMergedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					// Size before removal; greater than 1 means sinks remain after this one is
					// removed.
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itMIMerge_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_BusinessMergedDelegate != null && sinkHelper.m_BusinessMergedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								// Last sink of any merge event gone: release the connection point
								// and reset both fields.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, filling only the MergeFailed delegate.
        /// </summary>
        public void add_MergeFailed (__itMIMerge_MergeFailedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itMIMerge_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_MergeFailedDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, matching on the MergeFailed delegate.
        /// </summary>
        public void remove_MergeFailed (__itMIMerge_MergeFailedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itMIMerge_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_MergeFailedDelegate != null && sinkHelper.m_MergeFailedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, filling only the MergeTaskCompleted delegate.
        /// </summary>
        public void add_MergeTaskCompleted (__itMIMerge_MergeTaskCompletedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itMIMerge_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_MergeTaskCompletedDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, matching on the MergeTaskCompleted delegate.
        /// </summary>
        public void remove_MergeTaskCompleted (__itMIMerge_MergeTaskCompletedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itMIMerge_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_MergeTaskCompletedDelegate != null && sinkHelper.m_MergeTaskCompletedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, filling only the PersonMerged delegate.
        /// </summary>
        public void add_PersonMerged (__itMIMerge_PersonMergedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				var newSink = new __itMIMerge_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise ( newSink, out cookie);
				newSink.m_dwCookie = cookie;
				newSink.m_PersonMergedDelegate = handler;
				m_aEventSinkHelpers.Add(newSink);
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }
        /// <summary>
        /// Same pattern, matching on the PersonMerged delegate.
        /// </summary>
        public void remove_PersonMerged (__itMIMerge_PersonMergedEventHandler handler)
        {
            bool __lockTaken = false;
            try
			{
				Monitor.Enter(this, ref __lockTaken);
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < count)
					{
						do 
						{
							var sinkHelper = (__itMIMerge_SinkHelper) m_aEventSinkHelpers[i];
							if (sinkHelper.m_PersonMergedDelegate != null && sinkHelper.m_PersonMergedDelegate.Equals (handler))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							++i;
						}
						while (i < count);
					}
				}
			}
			finally
			{
				if (__lockTaken)
				{
					Monitor.Exit(this);
				}
			}
        }

        /// <summary>
        /// Stores the container only; no connection point is looked up until the first add.
        /// </summary>
        public __itMIMerge_EventProvider(System.Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObject;

        }

        /// <summary>
        /// Calls Finalize directly and then suppresses the garbage collector's finalizer call.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itMIMerge_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize (this);
        }
    }

    /// <summary>
    /// Receives property events from COM; visible only through the property event interface and
    /// hidden in type libraries.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itMIProperty_SinkHelper : __itMIProperty
    {
        /// <summary>
        /// Like the other sinks, a sink is meant to carry one of these delegates, chosen by whoever
        /// creates it.
        /// </summary>
        public __itMIProperty_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIProperty_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIProperty_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIProperty_SaveFailedEventHandler m_SaveFailedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Takes no arguments and forwards the call only if a DeleteCompleted delegate is set.
        /// </summary>
        public void DeleteCompleted ()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate ();
            }
        }
        public void DeleteFailed (object vtError)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate ( vtError);
            }
        }
        /// <summary>
        /// The vtError argument is passed to the handler unchanged.
        /// </summary>
        public void SaveCompleted (object vtError)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate ( vtError);
            }
        }
        public void SaveFailed (object vtError)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate ( vtError);
            }
        }

        /// <summary>
        /// All delegates start null, so the sink forwards nothing until one is assigned.
        /// </summary>
        internal __itMIProperty_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
