/*
 * Receives accident-record events from the records server and forwards each one to the matching
 * handler when one is set. The events are carrier save completed and failed, delete completed and
 * failed, and save completed and failed. The cookie and delegate fields are public so the code
 * that subscribes the helper can store its subscription cookie and fill a slot. Any event whose
 * slot is empty returns without doing anything.
 */
namespace MileRex
{
    /// <summary>
    /// No class interface is generated, so COM reaches this helper only through the accident event
    /// interface. FHidden hides the type in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __itAccidentPersist_SinkHelper : __itAccidentPersist
    {

        // Fields
        public int m_dwCookie;
        public __itAccidentPersist_CarrierSaveCompletedEventHandler m_CarrierSaveCompletedDelegate;
        public __itAccidentPersist_CarrierSaveFailedEventHandler m_CarrierSaveFailedDelegate;
        public __itAccidentPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itAccidentPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itAccidentPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itAccidentPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        // Methods
        public void CarrierSaveCompleted()
        {
            if (this.m_CarrierSaveCompletedDelegate == null)
            {
                return;
            }
            else
            {
                // Called synchronously, so the server's call returns only after the handler does.
                this.m_CarrierSaveCompletedDelegate();
            }
        }

        public void CarrierSaveFailed(object code)
        {
            if (this.m_CarrierSaveFailedDelegate == null)
            {
                return;
            }
            else
            {
                // The failure code arrives as object and is passed on unconverted.
                this.m_CarrierSaveFailedDelegate(code);
            }
        }

        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate == null)
            {
                return;
            }
            else
            {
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

        public void SaveCompleted(object operationType, object currentVersion)
        {
            if (this.m_SaveCompletedDelegate == null)
            {
                return;
            }
            else
            {
                // operationType and currentVersion are passed through as object, so any conversion
                // is left to the handler.
                this.m_SaveCompletedDelegate(operationType, currentVersion);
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
        internal __itAccidentPersist_SinkHelper()
        {
            // Starts with a zero cookie and no handlers, so every incoming event is ignored until
            // a slot is set.
            this.m_dwCookie = 0;
            this.m_CarrierSaveCompletedDelegate = null;
            this.m_CarrierSaveFailedDelegate = null;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }
    }
}
