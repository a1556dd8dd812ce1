/*
 * Connects .NET handlers to the vehicle persist events of a COM server. For every handler added, a
 * new sink helper is advised on the server's connection point and its cookie is kept with it.
 * Removing the handler unadvises that cookie. The connection point is found on the first add and
 * released once the last helper is removed. All changes happen under a lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MileRex
{
    internal sealed partial class __itMIVehiclePersist_EventProvider : __itMIVehiclePersist_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in the order they were added; null whenever no connection point is held.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The add_ methods treat null here as the signal to connect first.
        /// </summary>
        IConnectionPoint m_ConnectionPoint = null;


        /// <summary>
        /// Looks up the connection point for the vehicle persist event interface given by this GUID
        /// and starts a fresh, empty helper list. A failed lookup throws before either field is
        /// assigned, so the provider stays disconnected.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid IID_MileRex_MIVehiclePersist = new Guid(new byte[] { 0x24, 0x7d, 0x7e, 0xcd, 0x71, 0x9b, 0x13, 0x4b, 0xa1, 0xba, 0x9e, 0xd4, 0xed, 0x61, 0xa8, 0x63 });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_MileRex_MIVehiclePersist, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates a helper for this handler alone and advises it, then records the returned cookie
        /// on the helper so the matching remove can unadvise it later. The helper joins the list
        /// only after Advise succeeds.
        /// </summary>
        public void add_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIVehiclePersist_SinkHelper eventSinkHelper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Does nothing when the list is null, so a remove before any add, or after everything has
        /// been removed, is harmless. Otherwise it unregisters only the first helper whose
        /// DeleteCompleted delegate equals the argument.
        /// </summary>
        public void remove_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // With three helpers, removing one sees count 3 and keeps the connection. Only a
                // removal that starts with one helper, and so leaves the list empty, reaches the
                // release branch.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIVehiclePersist_SinkHelper eventSinkHelper = (__itMIVehiclePersist_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_DeleteCompletedDelegate != null && eventSinkHelper.m_DeleteCompletedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            // The connection point is released and both fields are cleared
                            // together, so the add_ test and the remove_ test both see the
                            // provider as disconnected.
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
        /// Like add_DeleteCompleted, but fills m_DeleteFailedDelegate on the new helper.
        /// </summary>
        public void add_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIVehiclePersist_SinkHelper eventSinkHelper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIVehiclePersist_SinkHelper eventSinkHelper = (__itMIVehiclePersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Like the other add_ methods, but fills m_SaveCompletedDelegate.
        /// </summary>
        public void add_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIVehiclePersist_SinkHelper eventSinkHelper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIVehiclePersist_SinkHelper eventSinkHelper = (__itMIVehiclePersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Fills m_SaveFailedDelegate; the other three delegate fields of this helper stay unset.
        /// </summary>
        public void add_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIVehiclePersist_SinkHelper eventSinkHelper = new __itMIVehiclePersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Searches only m_SaveFailedDelegate, so a delegate added for another event is not found
        /// here.
        /// </summary>
        public void remove_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIVehiclePersist_SinkHelper eventSinkHelper = (__itMIVehiclePersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Casts the server object to IConnectionPointContainer; this throws if the cast fails.
        /// Connecting waits for the first add_ call.
        /// </summary>
        public __itMIVehiclePersist_EventProvider(Object TheObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TheObject;
        }

        /// <summary>
        /// Runs Finalize directly, and then suppresses the garbage collector's own finalizer call
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itMIVehiclePersist_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
