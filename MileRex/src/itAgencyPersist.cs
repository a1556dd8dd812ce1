/*
 * Bridges COM connection-point events from an agency-record persistence object to .NET delegates.
 * Each subscription to one of the four events on __itAgencyPersist_EventProvider creates its own
 * __itAgencyPersist_SinkHelper, advises it on the source's connection point and keeps the returned
 * cookie. The server then calls the helper's methods, which forward to the one delegate that
 * helper holds. The connection point is looked up on the first subscription and released when the
 * last helper is unsubscribed, so the provider moves between an idle state, with the point and the
 * list both null, and an active one. Subscribe and unsubscribe are serialized by locking the
 * provider instance.
 */
using System;
using System.Runtime.InteropServices;

namespace MileRex
{
    /// <summary>
    /// Hidden from the type library because it is plumbing handed to the COM source, and its
    /// constructor is internal, so only this assembly builds one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itAgencyPersist_SinkHelper : __itAgencyPersist
    {
        /// <summary>
        /// Cookie returned by Advise; remove passes it to Unadvise to detach this one sink without
        /// touching the others.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only on helpers made by the DeleteCompleted add accessor; the remove accessor also
        /// compares against it with Equals.
        /// </summary>
        public __itAgencyPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itAgencyPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itAgencyPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itAgencyPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// The null check makes this a no-op on helpers subscribed for another event.
        /// </summary>
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        public void DeleteFailed(object a)
        {
            if (this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(a);
            }
        }

        /// <summary>
        /// Both arguments arrive as object and go straight to the delegate in the same order.
        /// </summary>
        public void SaveCompleted(object a, object b)
        {
            if (this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(a, b);
            }
        }

        public void SaveFailed(object a)
        {
            if (this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(a);
            }
        }

        /// <summary>
        /// All delegates start null and the cookie starts at zero until Advise fills it in.
        /// </summary>
        internal __itAgencyPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }

    internal sealed partial class __itAgencyPersist_EventProvider : __itAgencyPersist_Event, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and kept after a full release, so Init can look up the
        /// connection point again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One helper per live subscription, in subscription order; Init creates a fresh list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each add accessor tests this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add accessor, under the lock, when no connection point is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            // The IID of the event interface is built from sixteen raw bytes and must match the
            // server's event interface for the lookup to succeed.
            Guid riid = new Guid(new byte[] { 12, 0x22, 1, 0x48, 0x47, 0xda, 0x71, 0x45, 0x87, 0xa3, 0x17, 0x2c, 0xfe, 0x51, 0x6d, 13 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pPoint);
            this.m_ConnectionPoint = pPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates a separate helper and a separate Advise, so subscribing the same
        /// delegate twice yields two sinks and two calls per event; a single remove then detaches
        /// only one of them.
        /// </summary>
        public event __itAgencyPersist_DeleteCompletedEventHandler DeleteCompleted
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __itAgencyPersist_SinkHelper pHelper = new __itAgencyPersist_SinkHelper();
                    int pdwCookie = 0;
                    // Advise runs before the helper is added to the list, so if it throws, the
                    // helper is dropped and the list is left unchanged.
                    this.m_ConnectionPoint.Advise(pHelper, out pdwCookie);
                    pHelper.m_dwCookie = pdwCookie;
                    pHelper.m_DeleteCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(pHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // A null list means no subscriptions exist, so removing anything in the idle
                    // state does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read before removal; the loop returns straight after the first
                        // match, so the shifted indices are never read.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __itAgencyPersist_SinkHelper helper = (__itAgencyPersist_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Removes the first helper whose delegate is equal to value; a
                            // delegate never subscribed finds no match and changes nothing.
                            if ((helper.m_DeleteCompletedDelegate != null) && helper.m_DeleteCompletedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: subscribe DeleteCompleted A, then SaveFailed B.
                                // Removing A sees count 2, unadvises A's cookie and keeps the
                                // point. Removing B sees count 1, unadvises, releases the point
                                // and nulls both fields, so the next add runs Init again.
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as DeleteCompleted, keyed on m_DeleteFailedDelegate; helpers for other
        /// events are skipped because this field is null on them.
        /// </summary>
        public event __itAgencyPersist_DeleteFailedEventHandler DeleteFailed
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __itAgencyPersist_SinkHelper pHelper = new __itAgencyPersist_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(pHelper, out pdwCookie);
                    pHelper.m_dwCookie = pdwCookie;
                    pHelper.m_DeleteFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(pHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __itAgencyPersist_SinkHelper helper = (__itAgencyPersist_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_DeleteFailedDelegate != null) && helper.m_DeleteFailedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, storing and matching m_SaveCompletedDelegate.
        /// </summary>
        public event __itAgencyPersist_SaveCompletedEventHandler SaveCompleted
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __itAgencyPersist_SinkHelper pHelper = new __itAgencyPersist_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(pHelper, out pdwCookie);
                    pHelper.m_dwCookie = pdwCookie;
                    pHelper.m_SaveCompletedDelegate = value;
                    this.m_aEventSinkHelpers.Add(pHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __itAgencyPersist_SinkHelper helper = (__itAgencyPersist_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_SaveCompletedDelegate != null) && helper.m_SaveCompletedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, storing and matching m_SaveFailedDelegate; its release of the connection
        /// point also applies when it removes the last helper of any kind.
        /// </summary>
        public event __itAgencyPersist_SaveFailedEventHandler SaveFailed
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __itAgencyPersist_SinkHelper pHelper = new __itAgencyPersist_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(pHelper, out pdwCookie);
                    pHelper.m_dwCookie = pdwCookie;
                    pHelper.m_SaveFailedDelegate = value;
                    this.m_aEventSinkHelpers.Add(pHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __itAgencyPersist_SinkHelper helper = (__itAgencyPersist_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_SaveFailedDelegate != null) && helper.m_SaveFailedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast fails here with InvalidCastException if the source lacks the container
        /// interface; no connection point is fetched until the first subscription.
        /// </summary>
        public __itAgencyPersist_EventProvider(object pCPC)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCPC;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itAgencyPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            // Invokes the Finalize found on Object through reflection against this instance, then
            // GC.SuppressFinalize stops the collector from calling it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
