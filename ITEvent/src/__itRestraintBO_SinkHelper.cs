/*
 * Receives the restraint object's COM events as a sink and passes each one to the matching .NET
 * delegate. m_dwCookie holds a connection cookie, and the four delegate fields hold at most one
 * handler per event. Each event method calls its delegate only when the field is non-null, so
 * events without a handler are ignored.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ITEvent
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __itRestraintBO_SinkHelper : __itRestraintBO
    {
        public int m_dwCookie;
        public __itRestraintBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itRestraintBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public __itRestraintBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itRestraintBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Takes no message, unlike the other three events, which pass pvarMsg on unchanged.
        /// </summary>
        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
                m_DeleteCompletedDelegate();
            return;
        }

        public void DeleteFailed(object pvarMsg)
        {
            if (m_DeleteFailedDelegate != null)
                m_DeleteFailedDelegate(pvarMsg);
            return;
        }

        public void SaveCompleted(object pvarMsg)
        {
            if (m_SaveCompletedDelegate != null)
                m_SaveCompletedDelegate(pvarMsg);
            return;
        }

        public void SaveFailed(object pvarMsg)
        {
            if (m_SaveFailedDelegate != null)
                m_SaveFailedDelegate(pvarMsg);
            return;
        }


        /// <summary>
        /// Internal, so only code in this assembly can create a helper; every field starts cleared.
        /// </summary>
        internal __itRestraintBO_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
