/*
 * Receives the K9 component's event calls once it is advised on a connection point, and passes
 * each call, argument unchanged, to the delegate stored for it. The K9 event provider sets the
 * cookie and exactly one delegate on each helper, so on any given helper three of the four methods
 * do nothing.
 */
namespace ITEvent
{
	using System.Runtime.InteropServices;

    #pragma warning disable 108
    #pragma warning restore 108

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)] 
	public sealed class __itK9BO_SinkHelper : ITEvent.__itK9BO 
	{
		public void DeleteCompleted()
		{
			if (m_DeleteCompletedDelegate != null)
			{
				m_DeleteCompletedDelegate();
				return;
			}
		}
		public void DeleteFailed(object param0)
		{
			if (m_DeleteFailedDelegate != null)
			{
				m_DeleteFailedDelegate(param0);
				return;
			}
		}
		public void SaveCompleted(object param0)
		{
			if (m_SaveCompletedDelegate != null)
			{
				m_SaveCompletedDelegate(param0);
				return;
			}
		}
		public void SaveFailed(object param0)
		{
			if (m_SaveFailedDelegate != null)
			{
				m_SaveFailedDelegate(param0);
				return;
			}
		}
		internal __itK9BO_SinkHelper()
		{
			m_dwCookie = 0;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
		}
		/// <summary>
		/// Holds the cookie returned by Advise. The provider passes it to Unadvise when the
		/// subscription is removed.
		/// </summary>
		public int m_dwCookie;
		public __itK9BO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		public __itK9BO_DeleteFailedEventHandler m_DeleteFailedDelegate;
		public __itK9BO_SaveCompletedEventHandler m_SaveCompletedDelegate;
		public __itK9BO_SaveFailedEventHandler m_SaveFailedDelegate;
	} 
}
