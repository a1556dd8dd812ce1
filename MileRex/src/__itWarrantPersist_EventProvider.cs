/*
 * Turns the records server's warrant event source into add and remove methods for four events:
 * delete completed, delete failed, save completed and save failed. Each add subscribes a new sink
 * helper to the server's connection point. The helper carries only the handler being added, and it
 * is stored in a shared list together with the cookie the server returned. Each remove finds the
 * first helper whose handler is equal, unsubscribes it by cookie and drops it from the list. When
 * that helper was the last one, the connection point is released, so the next add looks it up
 * again. Every add and remove locks the provider instance, so the shared fields only change under
 * that one monitor.
 */
namespace MileRex
{
    internal sealed partial class __itWarrantPersist_EventProvider : __itWarrantPersist_Event, System.IDisposable
    {
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, each with a single handler and its cookie. The
        /// list is null until the first add runs Init and is set back to null when the last helper
        /// is removed, so null here means nothing is subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found by Init. A null value is the signal the add methods test to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // Runs only from an add method, under the instance lock, when no connection point
            // exists yet. If FindConnectionPoint throws, m_ConnectionPoint stays null and the next
            // add tries again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface id of the event interface this provider subscribes to. It must match what
            // the container offers, or FindConnectionPoint cannot return a connection point.
            System.Guid eventsGuid = new System.Guid(new byte[] { 0x43, 0x8a, 0x9c, 0xd2, 0xec, 0xc7, 0xd5, 0x42, 0xac, 0xdf, 0x69, 0x66, 11, 0x73, 0xef, 50 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh empty list is made on every Init, so no helper from before the last full
            // release is ever carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_DeleteCompleted(__itWarrantPersist_DeleteCompletedEventHandler value)
        {
            // Monitor.Enter sets lockTaken only once the lock is actually held, so the finally
            // block exits the monitor only when it was entered.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup: the first add after construction, or after the last remove released
                // the connection point, calls Init before subscribing.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper is made on every add, even for a handler already added. Adding the
                // same handler twice makes two server subscriptions, and it takes two removes to
                // end them.
                __itWarrantPersist_SinkHelper m_SinkHelper = new __itWarrantPersist_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the server and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never listed, and the finally block
                // still releases the lock.
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the delete-completed slot is filled on this helper.
                m_SinkHelper.m_DeleteCompletedDelegate = value;
                // The helper is listed only after Advise succeeds, so every helper in the list
                // holds a cookie the server issued.
                this.m_aEventSinkHelpers.Add(m_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        public void remove_DeleteCompleted(__itWarrantPersist_DeleteCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed, either because no add has run yet or
                // because all handlers were removed, so the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal. The loop breaks right after RemoveAt, so
                    // the shifted list is never read with this old bound. Example: with two
                    // helpers listed, one remove sees count 2 and keeps the connection; the next
                    // sees count 1 and releases it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Helpers added for other events have a null slot here and are skipped.
                        // Matching uses delegate equality, and only the first match is removed. A
                        // helper whose delegate is null cannot be matched by this check.
                        if ((sinkHelper.m_DeleteCompletedDelegate != null) && sinkHelper.m_DeleteCompletedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored at add time tells the server which subscription to
                            // drop.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields puts the
                                // provider back in its state before Init, so a later add calls
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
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

        public void add_DeleteFailed(__itWarrantPersist_DeleteFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itWarrantPersist_SinkHelper m_SinkHelper = new __itWarrantPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the delete-failed slot is set, so this helper forwards just that event.
                m_SinkHelper.m_DeleteFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(m_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        public void remove_DeleteFailed(__itWarrantPersist_DeleteFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Same search as for delete completed, but it compares the delete-failed
                        // slot instead.
                        if ((sinkHelper.m_DeleteFailedDelegate != null) && sinkHelper.m_DeleteFailedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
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

        public void add_SaveCompleted(__itWarrantPersist_SaveCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itWarrantPersist_SinkHelper m_SinkHelper = new __itWarrantPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the save-completed slot is filled on this helper.
                m_SinkHelper.m_SaveCompletedDelegate = value;
                this.m_aEventSinkHelpers.Add(m_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        public void remove_SaveCompleted(__itWarrantPersist_SaveCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Compares only the save-completed slot, so a handler added for another
                        // event is never removed by this call.
                        if ((sinkHelper.m_SaveCompletedDelegate != null) && sinkHelper.m_SaveCompletedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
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

        public void add_SaveFailed(__itWarrantPersist_SaveFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itWarrantPersist_SinkHelper m_SinkHelper = new __itWarrantPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the save-failed slot is set on this helper.
                m_SinkHelper.m_SaveFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(m_SinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }

        public void remove_SaveFailed(__itWarrantPersist_SaveFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __itWarrantPersist_SinkHelper sinkHelper = (__itWarrantPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The first helper whose save-failed delegate equals value is
                        // unsubscribed; any later duplicates stay subscribed.
                        if ((sinkHelper.m_SaveFailedDelegate != null) && sinkHelper.m_SaveFailedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The same last-helper test holds for all four remove methods, because
                            // every event's helpers share one list and one connection point.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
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

        // Constructors
        public __itWarrantPersist_EventProvider(object ContainerObject)
        {
            // The cast is the only setup done here; the connection point is not looked up until
            // the first add. An object that does not support IConnectionPointContainer makes this
            // cast throw InvalidCastException.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itWarrantPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // After the explicit Finalize call, SuppressFinalize stops the garbage collector from
            // running this object's finalizer again.
            System.GC.SuppressFinalize(this);
        }
    }
}
