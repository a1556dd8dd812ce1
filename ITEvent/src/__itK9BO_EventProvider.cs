/*
 * Connects .NET handlers to the K9 component's save and delete events. The first add_ call, or the
 * first one after everything was removed, runs Init to look up the connection point and start a
 * sink list. Each add_ then advises a new __itK9BO_SinkHelper carrying only that handler. Each
 * remove_ unadvises the first matching sink and, once the list is empty, releases the connection
 * point and clears its state. Locking the instance serialises the shared list and connection point
 * across all eight methods.
 */
namespace ITEvent
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	#pragma warning disable 108
	#pragma warning restore 108

    internal sealed partial class __itK9BO_EventProvider : ITEvent.__itK9BO_Event, System.IDisposable
    {

        /// <summary>
        /// Each call advises a separate sink. The component calls every sink for every event, and
        /// each sink passes on only the event it holds a delegate for.
        /// </summary>
        public void add_DeleteCompleted(ITEvent.__itK9BO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // Init is needed both before the first add and after the last remove, since either
                // way the connection point is null.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itK9BO_SinkHelper oSink = new ITEvent.__itK9BO_SinkHelper();
                int dwCookie = 0;
                // The cookie that comes back is this sink's only handle for Unadvise. If Advise
                // throws, the sink is simply dropped.
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                // Until this line runs, the sink is already advised but its DeleteCompleted finds
                // a null delegate and returns, so an event in that gap is not passed on.
                oSink.m_DeleteCompletedDelegate = handler;
                // Listing the sink lets remove_DeleteCompleted find it and read its cookie.
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Searches for the first sink whose DeleteCompleted delegate equals the handler, comparing
        /// target and method. No match, or no list at all, leaves everything unchanged.
        /// </summary>
        public void remove_DeleteCompleted(ITEvent.__itK9BO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // The list is null until the first add and again after the last remove.
                if (m_aEventSinkHelpers != null)
                {
                    // Capturing count before RemoveAt is fine, because the loop exits immediately
                    // after a removal.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itK9BO_SinkHelper oSink = (ITEvent.__itK9BO_SinkHelper)m_aEventSinkHelpers[index];
                        // Checking for null first skips sinks created for the other three events,
                        // whose DeleteCompleted slot is unset.
                        if ((oSink.m_DeleteCompletedDelegate != null) && (oSink.m_DeleteCompletedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // A pre-removal count of 1 means the list just became empty. Example:
                            // with three sinks, the connection closes only on the removal that
                            // starts from count 1.
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing both fields makes the next add_ call Init to get a new
                                // connection point.
                                m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is removed per call, even if the same handler
                            // was added several times.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to DeleteFailed, whose sink method passes the component's argument
        /// through to it.
        /// </summary>
        public void add_DeleteFailed(ITEvent.__itK9BO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itK9BO_SinkHelper oSink = new ITEvent.__itK9BO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Compares only DeleteFailed slots, so subscriptions to other events with an equal
        /// delegate are left alone.
        /// </summary>
        public void remove_DeleteFailed(ITEvent.__itK9BO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itK9BO_SinkHelper oSink = (ITEvent.__itK9BO_SinkHelper)m_aEventSinkHelpers[index];
                        if ((oSink.m_DeleteFailedDelegate != null) && (oSink.m_DeleteFailedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to SaveCompleted. The new sink shares the single list used by all four
        /// events.
        /// </summary>
        public void add_SaveCompleted(ITEvent.__itK9BO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itK9BO_SinkHelper oSink = new ITEvent.__itK9BO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// The connection is released only when no sink for any of the four events remains.
        /// </summary>
        public void remove_SaveCompleted(ITEvent.__itK9BO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itK9BO_SinkHelper oSink = (ITEvent.__itK9BO_SinkHelper)m_aEventSinkHelpers[index];
                        if ((oSink.m_SaveCompletedDelegate != null) && (oSink.m_SaveCompletedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to SaveFailed in the same way as the other add_ methods.
        /// </summary>
        public void add_SaveFailed(ITEvent.__itK9BO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itK9BO_SinkHelper oSink = new ITEvent.__itK9BO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Unadvises the first SaveFailed sink equal to the handler.
        /// </summary>
        public void remove_SaveFailed(ITEvent.__itK9BO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itK9BO_SinkHelper oSink = (ITEvent.__itK9BO_SinkHelper)m_aEventSinkHelpers[index];
                        if ((oSink.m_SaveFailedDelegate != null) && (oSink.m_SaveFailedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the component's connection point for the event interface and replaces the sink
        /// list with an empty one. It is called only from add_ methods, under the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oManagedCP = null;

            // These sixteen bytes are turned into the interface ID through the Guid byte-array
            // constructor. Any change makes the lookup below ask for a different interface.
            System.Guid eventSrcIID = new System.Guid(new byte[] {
            33,
            111,
            145,
            145,
            220,
            131,
            10,
            68,
            139,
            29,
            63,
            89,
            63,
            157,
            75,
            165});

            // If the component has no such connection point this call throws, leaving
            // m_ConnectionPoint null so a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventSrcIID, out oManagedCP);

            this.m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)oManagedCP;
            // A new empty list is created each time, so no sinks survive from an earlier
            // connection.
            this.m_aEventSinkHelpers=new System.Collections.ArrayList();
        }

        /// <summary>
        /// Cast from the component object in the constructor and never reassigned.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per subscription of any event kind. It is null while not connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means disconnected. The add_ methods test it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if that fails. Connecting is deferred to the first add_.
        /// </summary>
        public __itK9BO_EventProvider(object pRCWDispatch)
        {
                this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pRCWDispatch;
        }

        /// <summary>
        /// Runs the finalization cleanup immediately, then suppresses the finalizer so it does not
        /// repeat.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ITEvent.__itK9BO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
}
