/*
 * Connects .NET handlers to the COM events of the daily log object through its connection point.
 * __itDailyLogBO_SinkHelper is the sink that COM calls; each of its four event methods forwards to
 * its own delegate field when that field is set. __itDailyLogBO_EventProvider makes one helper per
 * add_ call with a single field filled, advises it, and keeps it together with its cookie. remove_
 * finds the first helper with an equal delegate, takes it off the list and unadvises it, then
 * releases the connection point once the list is empty. All add and remove calls lock on the
 * provider, because they share the connection point and the list.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ITEvent
{
    /// <summary>
    /// Each instance is advised as a separate sink, so the COM source calls every helper for every
    /// event; a helper acts only on the event whose delegate it holds.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itDailyLogBO_SinkHelper : __itDailyLogBO
    {
        /// <summary>
        /// The cookie returned by Advise; the provider passes it to Unadvise when this helper is
        /// removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// At most one of these four fields is set by the provider, so each helper stands for one
        /// subscription.
        /// </summary>
        public __itDailyLogBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itDailyLogBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itDailyLogBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itDailyLogBO_SaveFailedEventHandler m_SaveFailedDelegate;
        /// <summary>
        /// The null check makes helpers subscribed to other events ignore this call, and also
        /// covers an event that arrives between Advise and the provider storing the delegate.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
                m_DeleteCompletedDelegate();
            return;
        }

        /// <summary>
        /// pvarMsg is handed to the handler unchanged.
        /// </summary>
        public void DeleteFailed(object pvarMsg)
        {
            if (m_DeleteFailedDelegate != null)
                m_DeleteFailedDelegate(pvarMsg);
            return;
        }

        /// <summary>
        /// Forwards the COM message as is; the handler is skipped when this helper serves another
        /// event.
        /// </summary>
        public void SaveCompleted(object pvarMsg)
        {
            if (m_SaveCompletedDelegate != null)
                m_SaveCompletedDelegate(pvarMsg);
            return;
        }

        /// <summary>
        /// Forwards the message to the SaveFailed handler only when one is set on this helper.
        /// </summary>
        public void SaveFailed(object pvarMsg)
        {
            if (m_SaveFailedDelegate != null)
                m_SaveFailedDelegate(pvarMsg);
            return;
        }


        /// <summary>
        /// Internal, so only this assembly creates helpers; all fields start cleared, and the
        /// provider fills in the cookie and one delegate after Advise.
        /// </summary>
        internal __itDailyLogBO_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    sealed partial class __itDailyLogBO_EventProvider : __itDailyLogBO_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point whenever one is
        /// needed.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per add_ call, in subscription order; it is null before the first add and
        /// after the last remove.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last helper is removed; it is set and
        /// cleared together with the list.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty list; it runs
        /// only from add_ methods, under the lock, when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid constructor takes exactly 16 bytes; this array names the outgoing event
            // interface to connect to.
            Guid eventsGuid = new Guid(new byte[]{84,15,196,4,210,125,18,77,145,160,99,60,226,65,75,60});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Each call makes a new helper and a new Advise, even for a delegate already added, so the
        /// same handler added twice needs two removes.
        /// </summary>
        public void add_DeleteCompleted(__itDailyLogBO_DeleteCompletedEventHandler DeleteCompletedDelegate)
        {
            lock (this)
            {
                // Lazy set-up on the first subscription, or after the last one was removed.
                if (m_ConnectionPoint == null)
                    Init();
                __itDailyLogBO_SinkHelper sinkHelper = new __itDailyLogBO_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source and returns the cookie needed for
                // Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = DeleteCompletedDelegate;
                // The helper is listed only after Advise succeeds, so a failed Advise leaves
                // nothing to remove.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Removes the first helper whose DeleteCompleted delegate equals the argument (same method
        /// and target); helpers for other events have a null field and are passed over. Nothing
        /// happens when the list is null or nothing matches.
        /// </summary>
        public void remove_DeleteCompleted(__itDailyLogBO_DeleteCompletedEventHandler DeleteCompletedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read once; it stays valid because the loop breaks right after the
                    // single RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itDailyLogBO_SinkHelper sinkHelper = (__itDailyLogBO_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DeleteCompletedDelegate != null && sinkHelper.m_DeleteCompletedDelegate.Equals(DeleteCompletedDelegate))
                        {
                            // The helper is unlisted before Unadvise, so it is gone from the list
                            // even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // For example, with two helpers, removing one keeps the connection
                            // point, and removing the other releases it.
                            if (count == 1)
                            {
                                // Drops the connection point wrapper; with both fields null, the
                                // next add_ call runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Removes one subscription per call; going on with the stale count
                            // would read past the shortened list.
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, with the DeleteFailed delegate set.
        /// </summary>
        public void add_DeleteFailed(__itDailyLogBO_DeleteFailedEventHandler DeleteFailedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itDailyLogBO_SinkHelper sinkHelper = new __itDailyLogBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = DeleteFailedDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matches on the DeleteFailed delegate, with the same single removal and last-helper
        /// release.
        /// </summary>
        public void remove_DeleteFailed(__itDailyLogBO_DeleteFailedEventHandler DeleteFailedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itDailyLogBO_SinkHelper sinkHelper = (__itDailyLogBO_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DeleteFailedDelegate != null && sinkHelper.m_DeleteFailedDelegate.Equals(DeleteFailedDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, with the SaveCompleted delegate set.
        /// </summary>
        public void add_SaveCompleted(__itDailyLogBO_SaveCompletedEventHandler SaveCompletedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itDailyLogBO_SinkHelper sinkHelper = new __itDailyLogBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = SaveCompletedDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matches on the SaveCompleted delegate, with the same single removal and last-helper
        /// release.
        /// </summary>
        public void remove_SaveCompleted(__itDailyLogBO_SaveCompletedEventHandler SaveCompletedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itDailyLogBO_SinkHelper sinkHelper = (__itDailyLogBO_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SaveCompletedDelegate != null && sinkHelper.m_SaveCompletedDelegate.Equals(SaveCompletedDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, with the SaveFailed delegate set.
        /// </summary>
        public void add_SaveFailed(__itDailyLogBO_SaveFailedEventHandler SaveFailedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itDailyLogBO_SinkHelper sinkHelper = new __itDailyLogBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = SaveFailedDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matches on the SaveFailed delegate, with the same single removal and last-helper
        /// release.
        /// </summary>
        public void remove_SaveFailed(__itDailyLogBO_SaveFailedEventHandler SaveFailedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itDailyLogBO_SinkHelper sinkHelper = (__itDailyLogBO_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_SaveFailedDelegate != null && sinkHelper.m_SaveFailedDelegate.Equals(SaveFailedDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// The cast asks the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks it; the connection point is fetched later, on the first
        /// add_.
        /// </summary>
        public __itDailyLogBO_EventProvider(object RCWThis)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itDailyLogBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // C# cannot call Finalize directly, so the virtual Finalize is invoked on this object
            // through reflection.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Since Finalize has already run here, the garbage collector is told not to run it
            // again.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
