/*
 * Receives field-contact delete and save events from the records server and forwards each one to
 * the handler stored on the helper. The event provider creates one helper per added handler,
 * subscribes it, and writes the returned cookie into m_dwCookie; a method forwards only when its
 * own delegate is set.
 */
namespace MileRex
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itFieldContactPersist_SinkHelper : __itFieldContactPersist
    {
        public int m_dwCookie;
        public __itFieldContactPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itFieldContactPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itFieldContactPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itFieldContactPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        internal __itFieldContactPersist_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
                m_DeleteCompletedDelegate();
        }

        public void DeleteFailed(object ErrMsg)
        {
            if (m_DeleteFailedDelegate != null)
                m_DeleteFailedDelegate(ErrMsg);
        }

        public void SaveCompleted(object oRecordIds)
        {
            if (m_SaveCompletedDelegate != null)
                m_SaveCompletedDelegate(oRecordIds);
        }

        public void SaveFailed(object ErrMsg)
        {
            if (m_SaveFailedDelegate != null)
                m_SaveFailedDelegate(ErrMsg);
        }
    }
}
