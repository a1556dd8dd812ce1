/*
 * Connects .NET handlers to the COM events of the person object through that object's connection
 * point. On first use, each add_ method gets the connection point through Init. It then wraps its
 * one delegate in a new __itMIPerson_SinkHelper, calls Advise, and keeps the helper and its cookie
 * in a list. Each remove_ method finds the first helper holding an equal delegate, takes it off
 * the list and calls Unadvise. When the last helper goes, the connection point is released and
 * both fields return to null, so the next add starts again with Init. Every add and remove locks
 * on the provider, because they share the connection point and the list.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ITEvent
{
    sealed partial class __itMIPerson_EventProvider : __itMIPerson_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the COM object; Init asks it for the connection point
        /// whenever one is needed.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add_ call, in the order of subscription; it is null before the
        /// first add and again after the last remove.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call and again after the last helper is removed; it is set and
        /// cleared together with the helper list.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list;
        /// it is called only from add_ methods, under the lock, when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid constructor takes exactly 16 bytes; this array names the outgoing event
            // interface the connection point must serve.
            Guid eventsGuid = new Guid(new byte[]{219,74,206,182,121,62,167,71,163,6,88,10,144,71,155,37});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            // Both fields are null whenever Init runs (at the start, or after the last remove), so
            // no earlier helpers are lost here.
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        /// <summary>
        /// Every call makes its own sink helper and its own Advise, even for a delegate already
        /// added, so a handler added twice needs two removes.
        /// </summary>
        public void add_AgeConflict(__itMIPerson_AgeConflictEventHandler AgeConflictDelegate)
        {
            lock (this)
            {
                // Lazy set-up on the first subscription, or after the last one was removed.
                if (m_ConnectionPoint == null)
                    Init();
                __itMIPerson_SinkHelper sinkHelper = new __itMIPerson_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // Unadvise needs later.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper so a remove_ method can pass it to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AgeConflictDelegate = AgeConflictDelegate;
                // The helper joins the list only after Advise succeeds, so a failed Advise leaves
                // nothing to remove.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Removes one subscription by scanning from the front for the first helper whose
        /// AgeConflict delegate equals the argument (same method and target); helpers whose field
        /// is null are passed over. Nothing happens if no helper matches.
        /// </summary>
        public void remove_AgeConflict(__itMIPerson_AgeConflictEventHandler AgeConflictDelegate)
        {
            lock (this)
            {
                // Null before any add and after the last remove; in either case there is nothing
                // to undo.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itMIPerson_SinkHelper sinkHelper = (__itMIPerson_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_AgeConflictDelegate != null && sinkHelper.m_AgeConflictDelegate.Equals(AgeConflictDelegate))
                        {
                            // The helper leaves the list before Unadvise, so it is gone from the
                            // list even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty.
                            // For example, with three helpers, removing one keeps the connection
                            // point, and removing the final one releases it.
                            if (count == 1)
                            {
                                // Drops this provider's reference to the connection point wrapper;
                                // nulling both fields makes the next add_ call run Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is removed per call; going on with the stale
                            // count would read past the shortened list.
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Same steps as add_AgeConflict, but the helper's DeleteCompleted delegate is set.
        /// </summary>
        public void add_DeleteCompleted(__itMIPerson_DeleteCompletedEventHandler DeleteCompletedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itMIPerson_SinkHelper sinkHelper = new __itMIPerson_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = DeleteCompletedDelegate;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Same search and teardown as remove_AgeConflict, matching on the DeleteCompleted
        /// delegate; the shared connection point is released when the last helper of any event
        /// goes.
        /// </summary>
        public void remove_DeleteCompleted(__itMIPerson_DeleteCompletedEventHandler DeleteCompletedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itMIPerson_SinkHelper sinkHelper = (__itMIPerson_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DeleteCompletedDelegate != null && sinkHelper.m_DeleteCompletedDelegate.Equals(DeleteCompletedDelegate))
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
        /// Same steps as add_AgeConflict, with the DeleteFailed delegate set.
        /// </summary>
        public void add_DeleteFailed(__itMIPerson_DeleteFailedEventHandler DeleteFailedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itMIPerson_SinkHelper sinkHelper = new __itMIPerson_SinkHelper();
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
        public void remove_DeleteFailed(__itMIPerson_DeleteFailedEventHandler DeleteFailedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itMIPerson_SinkHelper sinkHelper = (__itMIPerson_SinkHelper)m_aEventSinkHelpers[i];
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
        /// Same steps as add_AgeConflict, with the SaveCompleted delegate set.
        /// </summary>
        public void add_SaveCompleted(__itMIPerson_SaveCompletedEventHandler SaveCompletedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itMIPerson_SinkHelper sinkHelper = new __itMIPerson_SinkHelper();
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
        public void remove_SaveCompleted(__itMIPerson_SaveCompletedEventHandler SaveCompletedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itMIPerson_SinkHelper sinkHelper = (__itMIPerson_SinkHelper)m_aEventSinkHelpers[i];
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
        /// Same steps as add_AgeConflict, with the SaveFailed delegate set.
        /// </summary>
        public void add_SaveFailed(__itMIPerson_SaveFailedEventHandler SaveFailedDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                __itMIPerson_SinkHelper sinkHelper = new __itMIPerson_SinkHelper();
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
        public void remove_SaveFailed(__itMIPerson_SaveFailedEventHandler SaveFailedDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __itMIPerson_SinkHelper sinkHelper = (__itMIPerson_SinkHelper)m_aEventSinkHelpers[i];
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
        /// Casting the runtime wrapper asks the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks it; no connection point is looked up until the first
        /// add_.
        /// </summary>
        public __itMIPerson_EventProvider(object RCWThis)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWThis;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itMIPerson_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // C# cannot call Finalize directly, so the virtual Finalize is invoked on this object
            // through reflection.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Since Finalize has already run here, this keeps the garbage collector from running
            // it a second time.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
