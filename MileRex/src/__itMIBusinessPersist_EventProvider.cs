/*
 * Gives the records server's business-record event source add and remove methods for seven events:
 * delete completed and failed, merge completed and failed, merge task completed, and save
 * completed and failed. The provider keeps one connection point, found lazily from the container
 * given to the constructor, and one list of __itMIBusinessPersist_SinkHelper objects. Every add
 * subscribes a new helper that holds only that handler and keeps its cookie. Every remove
 * unsubscribes the first helper with an equal handler. When the removed helper was the last one,
 * the connection point is released and both fields go back to null, so the next add starts again
 * with Init. All adds and removes run under a monitor lock on the provider itself.
 */
namespace MileRex
{
    internal sealed partial class __itMIBusinessPersist_EventProvider : __itMIBusinessPersist_Event, System.IDisposable
    {
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers currently advised on the connection point, in the order they were added. Each
        /// entry is an __itMIBusinessPersist_SinkHelper with one delegate slot filled, shared by
        /// all seven events.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null only between a successful Init and the removal of the last helper.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            // Called only from an add method, while the lock is held, when no connection point
            // exists.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid = new System.Guid(new byte[] { 0x66, 0x63, 0x79, 0xf8, 0x3f, 0x60, 14, 0x4b, 0x80, 0x54, 0x87, 0x60, 0xe0, 9, 0xd9, 0x41 });
            // Asks the container for the event source that matches the interface id above. The
            // result replaces any earlier connection point, which was already released and nulled.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created right after the connection point is set, so whenever a
            // connection point exists there is a list to record helpers in.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_DeleteCompleted(__itMIBusinessPersist_DeleteCompletedEventHandler value)
        {
            // lockTaken becomes true only once Monitor.Enter holds the lock, so the finally block
            // never exits a monitor it does not own.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Covers both the first add after construction and the first add after the last
                // remove cleared the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per call, even for a duplicate handler. Each duplicate gets its own
                // subscription and needs its own remove.
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the server and gives back the cookie. The helper is
                // listed only after this succeeds, so Unadvise is only ever called with a cookie
                // the server issued.
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                m_SinkHelper.m_DeleteCompletedDelegate = value;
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

        public void remove_DeleteCompleted(__itMIBusinessPersist_DeleteCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // No list means no subscriptions, so the call does nothing; this covers a remove
                // before any add, or after everything was removed.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before RemoveAt, so it still counts the helper being removed. The loop
                    // stops right after the removal, so the shorter list is never indexed with
                    // this count.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only helpers whose delete-completed slot is set are compared. Equals on
                        // delegates compares method and target, and the first equal one wins.
                        if ((sinkHelper.m_DeleteCompletedDelegate != null) && sinkHelper.m_DeleteCompletedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count <= 1 means the removed helper was the only one left. Example:
                            // a lone DeleteCompleted handler gives count 1, so after Unadvise the
                            // connection point is released. With a SaveFailed handler also listed,
                            // count is 2 and the connection stays.
                            if (count <= 1)
                            {
                                // ReleaseComObject gives up the reference to the server's
                                // connection point. The fields are cleared right after so the
                                // released object is not used again.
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

        public void add_DeleteFailed(__itMIBusinessPersist_DeleteFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the delete-failed slot is set on this helper.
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

        public void remove_DeleteFailed(__itMIBusinessPersist_DeleteFailedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Compares the delete-failed slot, so helpers added for the other six
                        // events are passed over.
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

        public void add_MergeCompleted(__itMIBusinessPersist_MergeCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // The helper forwards only merge-completed calls. Each of the three merge events
                // is subscribed on its own helper with its own cookie.
                m_SinkHelper.m_MergeCompletedDelegate = value;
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

        public void remove_MergeCompleted(__itMIBusinessPersist_MergeCompletedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Matches on the merge-completed slot only.
                        if ((sinkHelper.m_MergeCompletedDelegate != null) && sinkHelper.m_MergeCompletedDelegate.Equals(value))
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

        public void add_MergeFailed(__itMIBusinessPersist_MergeFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the merge-failed slot is filled.
                m_SinkHelper.m_MergeFailedDelegate = value;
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

        public void remove_MergeFailed(__itMIBusinessPersist_MergeFailedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The first helper whose merge-failed delegate equals value is
                        // unsubscribed; later duplicates stay subscribed.
                        if ((sinkHelper.m_MergeFailedDelegate != null) && sinkHelper.m_MergeFailedDelegate.Equals(value))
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

        public void add_MergeTaskCompleted(__itMIBusinessPersist_MergeTaskCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the merge-task-completed slot is set, so this helper passes on the task id
                // and result string for that event alone.
                m_SinkHelper.m_MergeTaskCompletedDelegate = value;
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

        public void remove_MergeTaskCompleted(__itMIBusinessPersist_MergeTaskCompletedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Compares the merge-task-completed slot.
                        if ((sinkHelper.m_MergeTaskCompletedDelegate != null) && sinkHelper.m_MergeTaskCompletedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last-helper test counts helpers of all events together. Removing
                            // the last merge handler keeps the connection while, for example, a
                            // save handler is still listed.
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

        public void add_SaveCompleted(__itMIBusinessPersist_SaveCompletedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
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

        public void remove_SaveCompleted(__itMIBusinessPersist_SaveCompletedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Matches on the save-completed slot only.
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

        public void add_SaveFailed(__itMIBusinessPersist_SaveFailedEventHandler value)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itMIBusinessPersist_SinkHelper m_SinkHelper = new __itMIBusinessPersist_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(m_SinkHelper, out cookie);
                m_SinkHelper.m_dwCookie = cookie;
                // Only the save-failed slot is set.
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

        public void remove_SaveFailed(__itMIBusinessPersist_SaveFailedEventHandler value)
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
                        __itMIBusinessPersist_SinkHelper sinkHelper = (__itMIBusinessPersist_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The first helper whose save-failed delegate equals value is
                        // unsubscribed.
                        if ((sinkHelper.m_SaveFailedDelegate != null) && sinkHelper.m_SaveFailedDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After the release, the next add of any of the seven events runs
                                // Init and FindConnectionPoint again.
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
        public __itMIBusinessPersist_EventProvider(object ContainerObject)
        {
            // Only the container is stored here; the event source is looked up on the first add. A
            // container that does not support IConnectionPointContainer makes this cast throw
            // InvalidCastException.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainerObject;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itMIBusinessPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from running the finalizer again after the explicit
            // Finalize call above.
            System.GC.SuppressFinalize(this);
        }
    }
}
