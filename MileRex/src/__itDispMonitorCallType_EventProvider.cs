/*
 * Relays monitor call type save and delete notices from a COM server to .NET delegates. The
 * provider's add_ methods give each handler its own sink helper, advise the helper on the server's
 * connection point and list it with its cookie. The remove_ methods unadvise and drop the first
 * matching helper. When a callback arrives, the helper forwards it only if its delegate for that
 * event is set. The connection point is obtained on the first add and released when the list
 * empties. All add and remove calls run under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MileRex
{
    /// <summary>
    /// The COM sink: the server calls its __itDispMonitorCallType methods. ClassInterfaceType.None
    /// exposes no class interface, only that one. Each helper the provider creates carries one
    /// handler in one of its four delegate fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itDispMonitorCallType_SinkHelper : __itDispMonitorCallType
    {
        /// <summary>
        /// Advise cookie for this helper; Unadvise needs it to detach this sink and leave the
        /// others in place.
        /// </summary>
        public int m_dwCookie;
        public __itDispMonitorCallType_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itDispMonitorCallType_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itDispMonitorCallType_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itDispMonitorCallType_SaveFailedEventHandler m_SaveFailedDelegate;

        public void DeleteCompleted()
        {
            // The local copy keeps the null check and the call on one value even if the public
            // field changes in between. With no delegate set, the call returns quietly.
            __itDispMonitorCallType_DeleteCompletedEventHandler eventDelegate = m_DeleteCompletedDelegate;

            if (eventDelegate != null)
                eventDelegate();
        }


        public void DeleteFailed(object retval)
        {
            __itDispMonitorCallType_DeleteFailedEventHandler eventDelegate = m_DeleteFailedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval);
        }


        /// <summary>
        /// Takes a single retval argument and hands it to the handler unchanged.
        /// </summary>
        public void SaveCompleted(object retval)
        {
            __itDispMonitorCallType_SaveCompletedEventHandler eventDelegate = m_SaveCompletedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval);
        }


        public void SaveFailed(object retval)
        {
            __itDispMonitorCallType_SaveFailedEventHandler eventDelegate = m_SaveFailedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval);
        }


        /// <summary>
        /// All fields start cleared. The provider fills the cookie and one delegate only after
        /// Advise has returned.
        /// </summary>
        internal __itDispMonitorCallType_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itDispMonitorCallType_EventProvider : __itDispMonitorCallType_Event, IDisposable
    {
        /// <summary>
        /// Set in the constructor; Init is its only reader.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in the order they were added. Both Init and the last remove replace it, with a
        /// new list and with null.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Held only while at least one helper is advised; null otherwise.
        /// </summary>
        IConnectionPoint m_ConnectionPoint = null;


        /// <summary>
        /// Finds the connection point for the monitor call type event interface given by this GUID
        /// and creates the empty helper list. It is called only with the lock held and no
        /// connection point present. If the lookup throws, both fields remain null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid IID_MileRex_DispMonitorCallType = new Guid(new byte[] { 0x49, 0xa2, 0x89, 0x03, 0x54, 0x16, 0x3c, 0x48, 0x86, 0x2e, 0xed, 0xfd, 0x86, 0xf5, 0x84, 0xc6 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_MileRex_DispMonitorCallType, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// A callback that arrives between Advise and the delegate assignment finds the field null
        /// and is ignored by the helper. Every call creates a separate helper, even for a delegate
        /// that is already registered.
        /// </summary>
        public void add_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itDispMonitorCallType_SinkHelper eventSinkHelper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Returns at once when the list is null. Otherwise it finds the first helper whose
        /// DeleteCompleted delegate equals the argument. Helpers for the other three events never
        /// match, because this field is null on them.
        /// </summary>
        public void remove_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // The loop breaks straight after RemoveAt, so using count taken before the removal
                // never reads past the end. A count of 1 means the list is now empty; a count of 2
                // means one helper still remains.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itDispMonitorCallType_SinkHelper eventSinkHelper = (__itDispMonitorCallType_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_DeleteCompletedDelegate != null && eventSinkHelper.m_DeleteCompletedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            // Releasing the connection point and clearing both fields lets the
                            // next add_ call run Init from scratch.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, but with m_DeleteFailedDelegate, so only DeleteFailed
        /// notices reach it.
        /// </summary>
        public void add_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itDispMonitorCallType_SinkHelper eventSinkHelper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Compares only m_DeleteFailedDelegate, so a null or unknown delegate leaves every helper
        /// in place.
        /// </summary>
        public void remove_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itDispMonitorCallType_SinkHelper eventSinkHelper = (__itDispMonitorCallType_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_DeleteFailedDelegate != null && eventSinkHelper.m_DeleteFailedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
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

        /// <summary>
        /// Stores the handler in m_SaveCompletedDelegate, which receives the single retval
        /// argument.
        /// </summary>
        public void add_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itDispMonitorCallType_SinkHelper eventSinkHelper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Removes just one registration per call. A delegate added twice needs two calls before it
        /// stops receiving SaveCompleted.
        /// </summary>
        public void remove_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itDispMonitorCallType_SinkHelper eventSinkHelper = (__itDispMonitorCallType_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SaveCompletedDelegate != null && eventSinkHelper.m_SaveCompletedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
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

        /// <summary>
        /// Fills m_SaveFailedDelegate, so only SaveFailed notices reach this handler.
        /// </summary>
        public void add_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itDispMonitorCallType_SinkHelper eventSinkHelper = new __itDispMonitorCallType_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Whichever of the four remove_ methods removes the last helper releases the connection
        /// point.
        /// </summary>
        public void remove_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itDispMonitorCallType_SinkHelper eventSinkHelper = (__itDispMonitorCallType_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_SaveFailedDelegate != null && eventSinkHelper.m_SaveFailedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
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

        /// <summary>
        /// Stores the server as an IConnectionPointContainer; the cast throws if the object is not
        /// one. No connection is made until the first add.
        /// </summary>
        public __itDispMonitorCallType_EventProvider(Object TheObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TheObject;
        }

        /// <summary>
        /// Runs Finalize at once, then suppresses the finalizer so the garbage collector does not
        /// call it again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itDispMonitorCallType_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
