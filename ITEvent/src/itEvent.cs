/*
 * Bridges three COM event interfaces (location, incident and registration) to .NET delegates
 * through the standard connection-point protocol. An EventProvider is built over the COM object's
 * IConnectionPointContainer. On the first add_ call it looks up one IConnectionPoint by interface
 * ID, then gives each subscription its own SinkHelper through Advise and keeps it in a shared
 * list. Each sink has exactly one of its four delegate slots filled, and each of its event methods
 * forwards to its slot only when that slot is set. Removing a handler Unadvises its sink by
 * cookie. Removing the last sink releases the connection point, so the next add starts over with
 * Init.
 */
#pragma warning disable 1591

namespace ITEvent
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using MSXML2;

    /// <summary>
    /// SINK helper for event interface ITEvent.itMILocation
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itMILocation_SinkHelper : __itMILocation
    {

        /// <summary>
        /// Helper for manage the event DeleteCompleted
        /// </summary>
        public __itMILocation_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        /// <summary>
        /// Helper for manage the event DeleteFailed
        /// </summary>
        public __itMILocation_DeleteFailedEventHandler m_DeleteFailedDelegate;

        /// <summary>
        /// Helper for manage the event SaveCompleted
        /// </summary>
        public __itMILocation_SaveCompletedEventHandler m_SaveCompletedDelegate;

        /// <summary>
        /// Helper for manage the event SaveFailed
        /// </summary>
        public __itMILocation_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Helper for manage the event Cookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// SINK helper for event interface ITEvent.itMILocation.DeleteCompleted
        /// </summary>
        public void DeleteCompleted()
        {
            // Each sink is created with only one of its four delegates set, so three are always
            // null; this check makes the COM call for those events return quietly instead of
            // throwing a NullReferenceException.
            if ((this.m_DeleteCompletedDelegate != null))
            {
                // Invoked with no arguments, because the DeleteCompleted event carries no data.
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itMILocation.DeleteFailed
        /// </summary>
        public void DeleteFailed(object arg)
        {
            if ((this.m_DeleteFailedDelegate != null))
            {
                // The COM argument is handed to the handler as received, with no type check or
                // conversion.
                this.m_DeleteFailedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itMILocation.SaveCompleted
        /// </summary>
        public void SaveCompleted(object arg)
        {
            // The sink that the SaveCompleted subscription created has this slot filled; sinks
            // made for the other three events return here without doing anything.
            if ((this.m_SaveCompletedDelegate != null))
            {
                this.m_SaveCompletedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itMILocation.SaveFailed
        /// </summary>
        public void SaveFailed(object arg)
        {
            // Only the sink made by add_SaveFailed reaches the handler call.
            if ((this.m_SaveFailedDelegate != null))
            {
                this.m_SaveFailedDelegate(arg);
            }
        }

        /// <summary>
        /// Constructor of the helper class
        /// </summary>
        internal __itMILocation_SinkHelper()
        {
            // Stays 0 until the provider copies in the cookie returned by Advise; the remove
            // methods later pass that cookie to Unadvise.
            this.m_dwCookie = 0;
            // All slots start empty, and the add method that creates this sink fills exactly one
            // of them after advising it.
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    /// <summary>
    /// Event wrapper class for event interface ITEvent.itMILocation
    /// </summary>
    internal sealed partial class __itMILocation_EventProvider : __itMILocation_Event, System.IDisposable
    {

        /// <summary>
        /// For call a method of Connection Points
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helper
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Cached Connection Point
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialize
        /// </summary>
        private void Init()
        {
            // Runs only when m_ConnectionPoint is null: on the first subscription, or on the first
            // one after the last handler has been removed.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface ID of the outgoing event interface, written as its 16 raw bytes; the
            // container is asked for the connection point that serves it.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                    42, 173, 87, 49, 177, 
                    121, 99, 69, 176, 221, 
                    72, 204, 101, 229, 67, 
                    86});

            // FindConnectionPoint has no PreserveSig, so a failing HRESULT throws a COMException.
            // The exception leaves the add method through its finally block, which still releases
            // the lock, and m_ConnectionPoint stays null so the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // A fresh list is made each time so that one list always goes with one live connection
            // point; the remove methods reset both to null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add listener method for event DeleteCompleted
        /// </summary>
        public void add_DeleteCompleted(__itMILocation_DeleteCompletedEventHandler handler)
        {
            // Monitor.Exit in the finally block runs only when Enter really took the lock, so an
            // exception thrown before or during Enter cannot cause an unbalanced Exit.
            bool lockTaken = false;
            try
            {
                __itMILocation_SinkHelper tmpSink;
                int tmpCookie;
                // The lock on this serializes every add and remove for all four events, because
                // they all share one connection point and one sink list.
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    // Lazy setup, so no COM connection point is held until someone subscribes.
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itMILocation_SinkHelper();
                tmpCookie = 0;
                // Advise hands the sink to the COM object, which will call it for every event of
                // the interface, and returns a cookie that names this one subscription. If Advise
                // throws, the sink is never added to the list, so no remove will find it.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Only the DeleteCompleted slot is filled. Subscribing the same handler twice
                // creates two sinks with two cookies, so the handler runs twice for each event.
                tmpSink.m_DeleteCompletedDelegate = handler;
                // The list is the only place the remove methods look for sinks, and it keeps a
                // managed reference to each sink for as long as it is advised.
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event DeleteCompleted
        /// </summary>
        public void remove_DeleteCompleted(__itMILocation_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itMILocation_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // The list is null when nothing has been added yet or the last sink has been
                // removed; in both cases the call does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    // This is the count before removal; the loop breaks right after a removal, so
                    // the stale count is never used to index further.
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        // The list holds sinks for every event type, so each entry is checked by
                        // its DeleteCompleted slot alone.
                        tmpSink = ((__itMILocation_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Delegate Equals compares target and method, so a new delegate built over
                        // the same method and object matches. The scan stops at the first match; a
                        // handler added twice needs two removes.
                        if (((tmpSink.m_DeleteCompletedDelegate != null)
                                    && tmpSink.m_DeleteCompletedDelegate.Equals(handler)))
                        {
                            // The sink leaves the list before Unadvise, so it is already gone from
                            // the list even if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Stops the COM object calling this sink, using the cookie stored when
                            // it was advised.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // tmpCount 1 means this was the only sink for any of the four
                                // events. For example, with one SaveFailed and two DeleteCompleted
                                // sinks, tmpCount is 3 and the connection point is kept. Here its
                                // runtime callable wrapper is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Resetting to null makes the next add call Init again, which
                                // looks up a fresh connection point.
                                this.m_ConnectionPoint = null;
                                // Nulling the list as well makes later removes skip the scan until
                                // Init creates a new list.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one sink is removed per call, even if more sinks match the
                            // handler.
                            break;
                        }
                        // Only reached for non-matching entries, so the index never skips the slot
                        // that RemoveAt would shift into.
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event DeleteFailed
        /// </summary>
        public void add_DeleteFailed(__itMILocation_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itMILocation_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    // Same lazy lookup as for DeleteCompleted; all four events share one
                    // connection point.
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itMILocation_SinkHelper();
                tmpCookie = 0;
                // A separate Advise call for each handler: three DeleteFailed handlers mean three
                // cookies and three sinks.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // The failure argument that arrives later in DeleteFailed(object) goes straight to
                // this handler.
                tmpSink.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event DeleteFailed
        /// </summary>
        public void remove_DeleteFailed(__itMILocation_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itMILocation_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itMILocation_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Matches only by the DeleteFailed slot, so a handler that is also
                        // subscribed to another event keeps that other subscription.
                        if (((tmpSink.m_DeleteFailedDelegate != null)
                                    && tmpSink.m_DeleteFailedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // The cookie is the one this sink received from Advise; other sinks
                            // stay advised.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // Reached when the removed sink was the last one of any kind in
                                // the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event SaveCompleted
        /// </summary>
        public void add_SaveCompleted(__itMILocation_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itMILocation_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    // A subscriber to SaveCompleted alone still triggers the full connection-point
                    // lookup if none is cached.
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itMILocation_SinkHelper();
                tmpCookie = 0;
                // The COM object gets a new sink object; existing sinks for other events are left
                // as they are.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Filling this one slot decides which single event this sink forwards.
                tmpSink.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event SaveCompleted
        /// </summary>
        public void remove_SaveCompleted(__itMILocation_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itMILocation_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itMILocation_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // A null-slot check comes first, so sinks created for other events are
                        // passed over without calling Equals.
                        if (((tmpSink.m_SaveCompletedDelegate != null)
                                    && tmpSink.m_SaveCompletedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Unadvise comes after RemoveAt, the same order as in every remove
                            // method here.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // Releasing the wrapper drops the managed reference to the COM
                                // connection point at once instead of waiting for garbage
                                // collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event SaveFailed
        /// </summary>
        public void add_SaveFailed(__itMILocation_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itMILocation_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itMILocation_SinkHelper();
                tmpCookie = 0;
                // If Init threw earlier, this line is not reached, because the exception leaves
                // through the finally block.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // Handlers receive whatever object the COM side passes with SaveFailed.
                tmpSink.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event SaveFailed
        /// </summary>
        public void remove_SaveFailed(__itMILocation_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itMILocation_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itMILocation_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // A handler that was never added, or was already removed, matches nothing,
                        // and the list and connection point stay as they are.
                        if (((tmpSink.m_SaveFailedDelegate != null)
                                    && tmpSink.m_SaveFailedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Each removal releases exactly one COM subscription.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // With tmpCount 1 the list had only this sink, so the connection
                                // point is no longer needed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here also keeps the now-null list from being
                            // indexed.
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Constructor for the event wrapper class
        /// </summary>
        public __itMILocation_EventProvider(object pointContainer)
        {
            // The cast queries the object for IConnectionPointContainer and throws
            // InvalidCastException if it lacks one. A wrong argument therefore fails here, and no
            // connection point is looked up until the first add.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }

        /// <summary>
        /// Dispose for the event wrapper class
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itMILocation_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Dispose runs Finalize directly instead of waiting for the garbage collector.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the runtime from finalizing this object again after Dispose has already done
            // it.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// SINK helper for event interface ITEvent.itIncidentBO
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itIncidentBO_SinkHelper : __itIncidentBO
    {

        /// <summary>
        /// Helper for manage the event DeleteCompleted
        /// </summary>
        public __itIncidentBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        /// <summary>
        /// Helper for manage the event DeleteFailed
        /// </summary>
        public __itIncidentBO_DeleteFailedEventHandler m_DeleteFailedDelegate;

        /// <summary>
        /// Helper for manage the event SaveCompleted
        /// </summary>
        public __itIncidentBO_SaveCompletedEventHandler m_SaveCompletedDelegate;

        /// <summary>
        /// Helper for manage the event SaveFailed
        /// </summary>
        public __itIncidentBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Helper for manage the event Cookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// SINK helper for event interface ITEvent.itIncidentBO.DeleteCompleted
        /// </summary>
        public void DeleteCompleted()
        {
            // Sinks for the incident interface follow the same one-slot rule, so three of these
            // four checks always skip.
            if ((this.m_DeleteCompletedDelegate != null))
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itIncidentBO.DeleteFailed
        /// </summary>
        public void DeleteFailed(object arg)
        {
            // The argument is forwarded untouched to the subscribed handler.
            if ((this.m_DeleteFailedDelegate != null))
            {
                this.m_DeleteFailedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itIncidentBO.SaveCompleted
        /// </summary>
        public void SaveCompleted(object arg)
        {
            if ((this.m_SaveCompletedDelegate != null))
            {
                this.m_SaveCompletedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itIncidentBO.SaveFailed
        /// </summary>
        public void SaveFailed(object arg)
        {
            if ((this.m_SaveFailedDelegate != null))
            {
                this.m_SaveFailedDelegate(arg);
            }
        }

        /// <summary>
        /// Constructor of the helper class
        /// </summary>
        internal __itIncidentBO_SinkHelper()
        {
            // The cookie is 0 until the incident provider stores the value from Advise.
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    /// <summary>
    /// Event wrapper class for event interface ITEvent.itIncidentBO
    /// </summary>
    internal sealed partial class __itIncidentBO_EventProvider : __itIncidentBO_Event, System.IDisposable
    {

        /// <summary>
        /// For call a method of Connection Points
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helper
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Cached Connection Point
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialize
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Raw bytes of the incident event interface ID; they differ from the location
            // provider's, so each provider reaches its own connection point.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                    120, 62, 186, 133, 34, 
                    47, 250, 79, 149, 41, 
                    94, 178, 100, 5, 179, 
                    54});

            // A failing lookup throws here and leaves m_ConnectionPoint null, so the next
            // subscription tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmp);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // The sink list is created only together with a successfully found connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add listener method for event DeleteCompleted
        /// </summary>
        public void add_DeleteCompleted(__itIncidentBO_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itIncidentBO_SinkHelper tmpSink;
                int tmpCookie;
                // Every incident add and remove locks this same provider object.
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itIncidentBO_SinkHelper();
                tmpCookie = 0;
                // Each subscription is its own COM connection with its own cookie.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                // The sink forwards only DeleteCompleted notices to this handler.
                tmpSink.m_DeleteCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event DeleteCompleted
        /// </summary>
        public void remove_DeleteCompleted(__itIncidentBO_DeleteCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itIncidentBO_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // Removing from a provider with no subscriptions is a no-op.
                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itIncidentBO_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // The first sink whose DeleteCompleted delegate equals the handler is
                        // taken; the others stay.
                        if (((tmpSink.m_DeleteCompletedDelegate != null)
                                    && tmpSink.m_DeleteCompletedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Only the matched sink is disconnected from the incident object.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // The last sink is gone, so the incident connection point is
                                // released and both fields reset below.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event DeleteFailed
        /// </summary>
        public void add_DeleteFailed(__itIncidentBO_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itIncidentBO_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itIncidentBO_SinkHelper();
                tmpCookie = 0;
                // Advise comes before the list add, so a sink that failed to connect never enters
                // the list.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event DeleteFailed
        /// </summary>
        public void remove_DeleteFailed(__itIncidentBO_DeleteFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itIncidentBO_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itIncidentBO_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Sinks created for other events have null here and are skipped.
                        if (((tmpSink.m_DeleteFailedDelegate != null)
                                    && tmpSink.m_DeleteFailedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // As in the other remove methods, releasing happens only when the
                                // list held this single sink.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event SaveCompleted
        /// </summary>
        public void add_SaveCompleted(__itIncidentBO_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itIncidentBO_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itIncidentBO_SinkHelper();
                tmpCookie = 0;
                // The cookie received here is what remove_SaveCompleted later uses to disconnect
                // this sink.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event SaveCompleted
        /// </summary>
        public void remove_SaveCompleted(__itIncidentBO_SaveCompletedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itIncidentBO_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itIncidentBO_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Compares by delegate equality, so a lambda written again in new code
                        // will not match an earlier instance created from different code.
                        if (((tmpSink.m_SaveCompletedDelegate != null)
                                    && tmpSink.m_SaveCompletedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Add listener method for event SaveFailed
        /// </summary>
        public void add_SaveFailed(__itIncidentBO_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                __itIncidentBO_SinkHelper tmpSink;
                int tmpCookie;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                // For every delegate, there is only one connection point, and
                // for every connection point there is only one EventProvider.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // Set up the delegate to be invoked.
                tmpSink = new __itIncidentBO_SinkHelper();
                tmpCookie = 0;
                // A second add of the same handler yields a second, independent subscription.
                this.m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
                tmpSink.m_dwCookie = tmpCookie;
                tmpSink.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSink);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Remove listener method for event SaveFailed
        /// </summary>
        public void remove_SaveFailed(__itIncidentBO_SaveFailedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                int tmpIndex;
                int tmpCount;
                __itIncidentBO_SinkHelper tmpSink;
                System.Threading.Monitor.Enter(this, ref lockTaken);

                if ((this.m_aEventSinkHelpers != null))
                {
                    tmpIndex = 0;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    while ((tmpIndex < tmpCount))
                    {
                        tmpSink = ((__itIncidentBO_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_SaveFailedDelegate != null)
                                    && tmpSink.m_SaveFailedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            // Unadvise is given this sink's own cookie.
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);

                            // Is this is the last helper, we release our connection point
                            if ((tmpCount <= 1))
                            {
                                // After this, the provider holds no connection point until the
                                // next add_ call runs Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        tmpIndex = (tmpIndex + 1);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Constructor for the event wrapper class
        /// </summary>
        public __itIncidentBO_EventProvider(object pointContainer)
        {
            // Only the container is kept; the connection point itself is looked up lazily by Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }

        /// <summary>
        /// Dispose for the event wrapper class
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itIncidentBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Same disposal pattern as the location provider.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// SINK helper for event interface ITEvent.itRegistrationBO
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itRegistrationBO_SinkHelper : __itRegistrationBO
    {

        /// <summary>
        /// Helper for manage the event DeleteCompleted
        /// </summary>
        public __itRegistrationBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        /// <summary>
        /// Helper for manage the event DeleteFailed
        /// </summary>
        public __itRegistrationBO_DeleteFailedEventHandler m_DeleteFailedDelegate;

        /// <summary>
        /// Helper for manage the event SaveCompleted
        /// </summary>
        public __itRegistrationBO_SaveCompletedEventHandler m_SaveCompletedDelegate;

        /// <summary>
        /// Helper for manage the event SaveFailed
        /// </summary>
        public __itRegistrationBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Helper for manage the event Cookie
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// SINK helper for event interface ITEvent.itRegistrationBO.DeleteCompleted
        /// </summary>
        public void DeleteCompleted()
        {
            // As in the other sinks, a null slot makes this event a no-op for the sink.
            if ((this.m_DeleteCompletedDelegate != null))
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itRegistrationBO.DeleteFailed
        /// </summary>
        public void DeleteFailed(object arg)
        {
            if ((this.m_DeleteFailedDelegate != null))
            {
                // The registration failure argument is passed on unchanged.
                this.m_DeleteFailedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itRegistrationBO.SaveCompleted
        /// </summary>
        public void SaveCompleted(object arg)
        {
            if ((this.m_SaveCompletedDelegate != null))
            {
                // Only a sink whose SaveCompleted slot was set forwards this call.
                this.m_SaveCompletedDelegate(arg);
            }
        }

        /// <summary>
        /// SINK helper for event interface ITEvent.itRegistrationBO.SaveFailed
        /// </summary>
        public void SaveFailed(object arg)
        {
            if ((this.m_SaveFailedDelegate != null))
            {
                // The handler gets the COM argument as is.
                this.m_SaveFailedDelegate(arg);
            }
        }

        /// <summary>
        /// Constructor of the helper class
        /// </summary>
        internal __itRegistrationBO_SinkHelper()
        {
            // The cookie remains 0 until a provider advises this sink and records the result.
            this.m_dwCookie = 0;
            // Every slot starts null, so a sink that has not been given a handler ignores all four
            // events.
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
