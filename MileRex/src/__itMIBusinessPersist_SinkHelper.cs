/*
 * Receives business-record delete, merge and save events from the records server and forwards each
 * one to the handler stored on the helper. The event provider creates one helper per added
 * handler, subscribes it, and writes the returned cookie into m_dwCookie. A helper may be called
 * for any event of the interface, but a method forwards only when its own delegate is set and
 * otherwise returns at once.
 */
namespace MileRex
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM reaches the helper only through
    /// the event interface it implements. FHidden marks the type as hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itMIBusinessPersist_SinkHelper : __itMIBusinessPersist
    {

        // Fields
        public int m_dwCookie;
        /// <summary>
        /// The provider's add methods fill exactly one of these slots per helper, so at most one of
        /// these methods forwards anything.
        /// </summary>
        public __itMIBusinessPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itMIBusinessPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itMIBusinessPersist_MergeCompletedEventHandler m_MergeCompletedDelegate;
        public __itMIBusinessPersist_MergeFailedEventHandler m_MergeFailedDelegate;
        public __itMIBusinessPersist_MergeTaskCompletedEventHandler m_MergeTaskCompletedDelegate;
        public __itMIBusinessPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itMIBusinessPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        // Methods
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate == null)
            {
                return;
            }
            else
            {
                // The handler is called synchronously, and any exception it throws leaves this
                // method to the caller.
                this.m_DeleteCompletedDelegate();
            }
        }

        public void DeleteFailed(object code)
        {
            if (this.m_DeleteFailedDelegate == null)
            {
                return;
            }
            else
            {
                this.m_DeleteFailedDelegate(code);
            }
        }

        public void MergeCompleted(int TaskId)
        {
            if (this.m_MergeCompletedDelegate == null)
            {
                return;
            }
            else
            {
                this.m_MergeCompletedDelegate(TaskId);
            }
        }

        public void MergeFailed(int TaskId, object code)
        {
            if (this.m_MergeFailedDelegate == null)
            {
                return;
            }
            else
            {
                this.m_MergeFailedDelegate(TaskId, code);
            }
        }

        public void MergeTaskCompleted(int TaskId, string taskResult)
        {
            if (this.m_MergeTaskCompletedDelegate == null)
            {
                return;
            }
            else
            {
                // TaskId and taskResult are passed to the handler unchanged.
                this.m_MergeTaskCompletedDelegate(TaskId, taskResult);
            }
        }

        public void SaveCompleted(object operationType, object changedRecordCount)
        {
            if (this.m_SaveCompletedDelegate == null)
            {
                return;
            }
            else
            {
                this.m_SaveCompletedDelegate(operationType, changedRecordCount);
            }
        }

        public void SaveFailed(object code)
        {
            if (this.m_SaveFailedDelegate == null)
            {
                return;
            }
            else
            {
                this.m_SaveFailedDelegate(code);
            }
        }

        // Constructors
        internal __itMIBusinessPersist_SinkHelper()
        {
            // Every delegate starts null, so a new helper ignores all events until an add method
            // fills one slot.
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_MergeCompletedDelegate = null;
            this.m_MergeFailedDelegate = null;
            this.m_MergeTaskCompletedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
