/*
 * Bridges the citation component's save and delete events to .NET handlers over a COM connection
 * point. The add_ methods connect on demand through Init, then advise a new
 * __itCitationBO_SinkHelper holding just their handler and record it with its cookie. The remove_
 * methods unadvise the first sink with an equal delegate for their event and, when none remain,
 * release the connection point. Both kinds of method lock the instance, because they all share one
 * sink list and one connection point.
 */
namespace ITEvent
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;

    #pragma warning disable 108
    #pragma warning restore 108

    internal sealed partial class __itCitationBO_EventProvider : ITEvent.__itCitationBO_Event, System.IDisposable
    {

        /// <summary>
        /// Adding a handler always creates a new sink, even if an equal delegate is already
        /// subscribed. Duplicates are therefore counted and delivered once per subscription.
        /// </summary>
        public void add_DeleteCompleted(ITEvent.__itCitationBO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // A null connection point means either the first use or that every subscription
                // was removed. Init restores the connection and the list.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itCitationBO_SinkHelper oSink = new ITEvent.__itCitationBO_SinkHelper();
                int dwCookie = 0;
                // Advise registers the sink with the component and yields the cookie that Unadvise
                // will need. An exception here leaves the list untouched.
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                // Between Advise and this assignment the sink's DeleteCompleted sees a null
                // delegate and ignores the call.
                oSink.m_DeleteCompletedDelegate = handler;
                // The list keeps the sink and its cookie so the subscription can be undone.
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Removes one DeleteCompleted subscription, found by delegate equality, meaning the same
        /// target and method. An unknown handler leaves all state unchanged.
        /// </summary>
        public void remove_DeleteCompleted(ITEvent.__itCitationBO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // Without a list there is nothing subscribed, so the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Reading count up front is safe, because the loop breaks as soon as it
                    // removes an item.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itCitationBO_SinkHelper oSink = (ITEvent.__itCitationBO_SinkHelper)m_aEventSinkHelpers[index];
                        // Sinks made for other events have a null DeleteCompleted slot and are
                        // skipped here.
                        if ((oSink.m_DeleteCompletedDelegate != null) && (oSink.m_DeleteCompletedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means no subscriptions of
                            // any kind remain. Example: with two sinks, the second removal sees
                            // count 1 and closes the connection.
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Resetting both fields makes the next add_ go through Init again.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, so each call undoes a single add.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes to DeleteFailed; the sink passes the component's argument on to the handler.
        /// </summary>
        public void add_DeleteFailed(ITEvent.__itCitationBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itCitationBO_SinkHelper oSink = new ITEvent.__itCitationBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Only DeleteFailed slots are matched, so each remove_ method affects only its own event.
        /// </summary>
        public void remove_DeleteFailed(ITEvent.__itCitationBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itCitationBO_SinkHelper oSink = (ITEvent.__itCitationBO_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Subscribes to SaveCompleted. Its sink joins the one list shared with the other three
        /// events.
        /// </summary>
        public void add_SaveCompleted(ITEvent.__itCitationBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itCitationBO_SinkHelper oSink = new ITEvent.__itCitationBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// The connection point survives this removal while sinks for any event remain.
        /// </summary>
        public void remove_SaveCompleted(ITEvent.__itCitationBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itCitationBO_SinkHelper oSink = (ITEvent.__itCitationBO_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Subscribes to SaveFailed using the same steps as the other add_ methods.
        /// </summary>
        public void add_SaveFailed(ITEvent.__itCitationBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itCitationBO_SinkHelper oSink = new ITEvent.__itCitationBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Unadvises the first matching SaveFailed sink and, if it was the last sink, releases the
        /// connection point.
        /// </summary>
        public void remove_SaveFailed(ITEvent.__itCitationBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itCitationBO_SinkHelper oSink = (ITEvent.__itCitationBO_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Finds the connection point for the event interface and starts an empty sink list. It is
        /// reached only from add_ methods holding the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oManagedCP = null;

            // The Guid byte-array constructor builds the interface ID from these sixteen bytes.
            // Altering any byte changes which interface is requested.
            System.Guid eventSrcIID = new System.Guid(new byte[] {
            134,
            137,
            148,
            34,
            25,
            190,
            216,
            73,
            128,
            253,
            50,
            102,
            166,
            183,
            139,
            46});

            // A failure here throws before any field is set, so the provider stays disconnected
            // and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventSrcIID, out oManagedCP);

            this.m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)oManagedCP;
            // Starting a fresh list ensures that no sink from an earlier connection is reused.
            this.m_aEventSinkHelpers=new System.Collections.ArrayList();
        }

        /// <summary>
        /// Assigned by the constructor only. It serves every Init call for the provider's lifetime.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per active subscription across all four events. It is null when not
        /// connected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null only between Init and the last removal. The add_ methods use its null state to
        /// trigger Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Casting the COM object queries for IConnectionPointContainer and throws
        /// InvalidCastException if it is unsupported. Nothing connects until an add_ method runs.
        /// </summary>
        public __itCitationBO_EventProvider(object pRCWDispatch)
        {
                this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pRCWDispatch;
        }

        /// <summary>
        /// Performs the finalization cleanup now and suppresses the finalizer so it is not run
        /// twice.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ITEvent.__itCitationBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
