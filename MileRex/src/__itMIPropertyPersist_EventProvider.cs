/*
 * Turns COM connection-point callbacks for property persist events into calls on .NET delegates.
 * Every add_ method creates a sink helper that holds one delegate. It advises the helper on the
 * server's connection point and keeps the helper in a list. Every remove_ method finds the first
 * helper whose delegate matches, unadvises it by its cookie and drops it. The connection point is
 * looked up on the first add and released when the last helper goes, so a later add looks it up
 * again. All add and remove calls lock the provider, so the list and the connection point always
 * change together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace MileRex
{
    /// <summary>
    /// Receives the server's calls through the __itMIPropertyPersist interface.
    /// ClassInterfaceType.None means COM sees only that interface and no generated class interface.
    /// The provider sets just one of the four delegate fields on each instance, so one helper
    /// forwards one kind of notice and ignores the other three.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itMIPropertyPersist_SinkHelper : __itMIPropertyPersist
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise when this helper was registered. The remove_
        /// methods pass it back to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        public __itMIPropertyPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIPropertyPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIPropertyPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIPropertyPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        public void DeleteCompleted()
        {
            // Reading the public field into a local means the null check and the call see the same
            // value even if the field is reassigned in between. A null delegate means the notice
            // is dropped without error.
            __itMIPropertyPersist_DeleteCompletedEventHandler eventDelegate = m_DeleteCompletedDelegate;

            if (eventDelegate != null)
                eventDelegate();
        }


        /// <summary>
        /// DeleteFailed and SaveFailed pass the server's retval object to the handler as it is,
        /// without inspecting it.
        /// </summary>
        public void DeleteFailed(object retval)
        {
            __itMIPropertyPersist_DeleteFailedEventHandler eventDelegate = m_DeleteFailedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval);
        }


        /// <summary>
        /// All three values from the server, retval, bsID and oMonitorCallType, go to the handler
        /// unchanged and in the same order.
        /// </summary>
        public void SaveCompleted(object retval, string bsID, object oMonitorCallType)
        {
            __itMIPropertyPersist_SaveCompletedEventHandler eventDelegate = m_SaveCompletedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval, bsID, oMonitorCallType);
        }


        public void SaveFailed(object retval)
        {
            __itMIPropertyPersist_SaveFailedEventHandler eventDelegate = m_SaveFailedDelegate;

            if (eventDelegate != null)
                eventDelegate(retval);
        }


        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add_ methods, creates
        /// helpers. The fields start cleared and are filled in only after Advise has returned.
        /// </summary>
        internal __itMIPropertyPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itMIPropertyPersist_EventProvider : __itMIPropertyPersist_Event, IDisposable
    {
        /// <summary>
        /// Server object cast once in the constructor. It is read only by Init to find the
        /// connection point.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised sink helpers in registration order. It is null before the first add and again
        /// after the last remove.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add_ methods test this field to decide whether to run
        /// Init, while the remove_ methods test the list instead. Both are set and cleared
        /// together, so the two tests agree.
        /// </summary>
        IConnectionPoint m_ConnectionPoint = null;


        /// <summary>
        /// Finds the connection point for the event interface given by the GUID below and starts an
        /// empty helper list. It runs only under the lock and only when no connection point is
        /// held, so it never replaces a list that still has helpers. If FindConnectionPoint throws,
        /// neither field is set and the add call fails.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid IID_MileRex_MIPropertyPersist = new Guid(new byte[] { 0x1d, 0xa6, 0x54, 0x88, 0xe8, 0xaf, 0xe6, 0x42, 0xa6, 0xf1, 0xce, 0x93, 0x50, 0x3d, 0xee, 0x2e });
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_MileRex_MIPropertyPersist, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers one handler: make a helper, advise it, then record the cookie and delegate and
        /// store the helper. The delegate is set only after Advise returns, so a callback that
        /// arrives in between finds it null and the helper drops it. Adding the same delegate twice
        /// makes two helpers with two cookies, so it runs twice per notice and needs two removes.
        /// </summary>
        public void add_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIPropertyPersist_SinkHelper eventSinkHelper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Unregisters the first helper whose DeleteCompleted delegate is equal under
        /// Delegate.Equals. Helpers added for other events have this field null and are skipped. A
        /// delegate that was never added, or a null argument, changes nothing.
        /// </summary>
        public void remove_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                // count is taken before RemoveAt, and the loop breaks right after removing, so the
                // shrinking list is never indexed past its end. count <= 1 therefore means the
                // list has just become empty. With two helpers, removing one sees count 2 and
                // keeps the connection; removing the last one sees count 1 and releases it.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIPropertyPersist_SinkHelper eventSinkHelper = (__itMIPropertyPersist_SinkHelper)m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_DeleteCompletedDelegate != null && eventSinkHelper.m_DeleteCompletedDelegate.Equals(_event))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            // Releasing the connection point and nulling both fields puts the
                            // provider back in its starting state, so the next add_ call runs Init
                            // again.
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
        /// Same steps as add_DeleteCompleted, but the delegate goes into m_DeleteFailedDelegate, so
        /// only DeleteFailed notices reach it.
        /// </summary>
        public void add_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIPropertyPersist_SinkHelper eventSinkHelper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DeleteFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matches only on m_DeleteFailedDelegate. A DeleteCompleted handler that happens to be the
        /// same delegate object stays registered.
        /// </summary>
        public void remove_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIPropertyPersist_SinkHelper eventSinkHelper = (__itMIPropertyPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Stores the handler in m_SaveCompletedDelegate, so it receives the three SaveCompleted
        /// arguments.
        /// </summary>
        public void add_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIPropertyPersist_SinkHelper eventSinkHelper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveCompletedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        public void remove_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIPropertyPersist_SinkHelper eventSinkHelper = (__itMIPropertyPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Last of the four add_ methods. Each one advises its own helper, so one server notice
        /// reaches only the helpers registered for that event.
        /// </summary>
        public void add_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __itMIPropertyPersist_SinkHelper eventSinkHelper = new __itMIPropertyPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_SaveFailedDelegate = _event;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// The release check here uses the same pre-removal count, so removing the provider's final
        /// helper through any of the four remove_ methods drops the connection point.
        /// </summary>
        public void remove_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler _event)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    __itMIPropertyPersist_SinkHelper eventSinkHelper = (__itMIPropertyPersist_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Only casts the server object; this throws InvalidCastException if the object is not an
        /// IConnectionPointContainer. No connection is made until the first add_ call.
        /// </summary>
        public __itMIPropertyPersist_EventProvider(Object TheObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TheObject;
        }

        /// <summary>
        /// Runs the finalization logic at once, then tells the garbage collector not to run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itMIPropertyPersist_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
