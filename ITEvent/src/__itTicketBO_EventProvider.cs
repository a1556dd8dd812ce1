/*
 * Lets .NET handlers subscribe to the ticket component's save and delete results through a COM
 * connection point. Each add_ method finds the connection point on first use, wraps its handler in
 * a new sink helper, advises that sink, and keeps it in a list together with its cookie. Each
 * remove_ method looks for the first sink holding an equal delegate, unadvises it, and releases
 * the connection point when that sink was the last one. A later add then starts over. All add and
 * remove calls lock the instance, because they share the sink list and the connection point.
 */
namespace ITEvent
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Runtime.InteropServices.ComTypes;
	#pragma warning disable 108
	#pragma warning restore 108

    internal sealed partial class __itTicketBO_EventProvider : ITEvent.__itTicketBO_Event, System.IDisposable
    {

        /// <summary>
        /// Every call creates its own sink and its own Advise. Adding the same handler twice
        /// therefore gives two sinks and two cookies, and two removes are needed to undo it.
        /// </summary>
        public void add_DeleteCompleted(ITEvent.__itTicketBO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // The connection point is null before the first add and again after the last
                // remove. In both cases Init runs here, and it also creates a fresh sink list.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itTicketBO_SinkHelper oSink = new ITEvent.__itTicketBO_SinkHelper();
                int dwCookie = 0;
                // Advise gives the sink to the component and returns the cookie that Unadvise
                // needs later. If Advise throws, the sink never reaches the list.
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                // Each sink carries one handler in one slot, so each sink stands for a single
                // subscription to a single event.
                oSink.m_DeleteCompletedDelegate = handler;
                // Keeping the sink in the list keeps its cookie reachable for the matching remove_
                // method.
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Removes the first sink whose DeleteCompleted delegate equals the handler. Delegate
        /// equality compares the target and the method, so a new delegate built from the same
        /// object and method still matches. Removing a handler that was never added changes
        /// nothing.
        /// </summary>
        public void remove_DeleteCompleted(ITEvent.__itTicketBO_DeleteCompletedEventHandler handler)
        {
            lock(this)
            {
                // A null list means nothing was ever added, or the last subscription is already
                // gone.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read once, before the loop. The loop breaks right after RemoveAt,
                    // so it never indexes past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itTicketBO_SinkHelper oSink = (ITEvent.__itTicketBO_SinkHelper)m_aEventSinkHelpers[index];
                        if ((oSink.m_DeleteCompletedDelegate != null) && (oSink.m_DeleteCompletedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // count still holds the size before the removal, so a value of 1 means
                            // the list is now empty. Example: with sinks A and B, removing A sees
                            // count 2 and keeps the connection open; removing B then sees count 1
                            // and releases it.
                            if (count == 1)
                            {
                                //Everybody has unadvised from us, clean-up ConnectionPoint, so that we get GC'ed!
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its state before
                                // Init, so the next add_ looks up the connection point again.
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping at the first match makes one call remove exactly one
                            // subscription.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_DeleteCompleted, except the handler goes into the sink's DeleteFailed
        /// slot.
        /// </summary>
        public void add_DeleteFailed(ITEvent.__itTicketBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itTicketBO_SinkHelper oSink = new ITEvent.__itTicketBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// Only the DeleteFailed slot is checked. Sinks made by the other add_ methods leave this
        /// field at its default null, so they are never removed here.
        /// </summary>
        public void remove_DeleteFailed(ITEvent.__itTicketBO_DeleteFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itTicketBO_SinkHelper oSink = (ITEvent.__itTicketBO_SinkHelper)m_aEventSinkHelpers[index];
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
        /// The list is shared by all four events, so the count test in any remove_ method counts
        /// subscriptions of every kind.
        /// </summary>
        public void add_SaveCompleted(ITEvent.__itTicketBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itTicketBO_SinkHelper oSink = new ITEvent.__itTicketBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// After this removal the connection stays open while any sink of any event remains in the
        /// list.
        /// </summary>
        public void remove_SaveCompleted(ITEvent.__itTicketBO_SaveCompletedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itTicketBO_SinkHelper oSink = (ITEvent.__itTicketBO_SinkHelper)m_aEventSinkHelpers[index];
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
        public void add_SaveFailed(ITEvent.__itTicketBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Create a new sink to help us receive the events.
                ITEvent.__itTicketBO_SinkHelper oSink = new ITEvent.__itTicketBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oSink,out dwCookie);
                oSink.m_dwCookie=dwCookie;
                oSink.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }

        /// <summary>
        /// If the removed SaveFailed sink was the last sink of any kind, the connection point is
        /// released as well.
        /// </summary>
        public void remove_SaveFailed(ITEvent.__itTicketBO_SaveFailedEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        ITEvent.__itTicketBO_SinkHelper oSink = (ITEvent.__itTicketBO_SinkHelper)m_aEventSinkHelpers[index];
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
        /// Runs only under the lock, from an add_ method that finds no connection point held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint oManagedCP = null;

            // These sixteen bytes go to the Guid byte-array constructor to form the interface ID
            // looked up below. Changing any one of them looks up a different interface.
            System.Guid eventSrcIID = new System.Guid(new byte[] {
            165,
            112,
            144,
            10,
            16,
            129,
            162,
            64,
            136,
            178,
            42,
            30,
            9,
            153,
            210,
            248});

            // FindConnectionPoint is declared without PreserveSig, so a failure surfaces as an
            // exception. In that case no list is created, m_ConnectionPoint stays null, and the
            // next add calls Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventSrcIID, out oManagedCP);

            this.m_ConnectionPoint=(System.Runtime.InteropServices.ComTypes.IConnectionPoint)oManagedCP;
            this.m_aEventSinkHelpers=new System.Collections.ArrayList();
        }

        /// <summary>
        /// Set once by the constructor. Init queries it every time the connection has to be
        /// rebuilt.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per live subscription, across all four events. It is null whenever no
        /// connection point is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove. The add_ methods check this to
        /// decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// For a COM object this cast queries for IConnectionPointContainer and throws
        /// InvalidCastException if the object lacks it. No connection is made until the first add_.
        /// </summary>
        public __itTicketBO_EventProvider(object pRCWDispatch)
        {
                this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pRCWDispatch;
        }

        /// <summary>
        /// Runs the finalization cleanup now, then tells the GC to skip the finalizer so the same
        /// cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ITEvent.__itTicketBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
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
