/*
 * Forwards the citation component's event calls to .NET delegates: each method invokes its
 * delegate if one is set, and otherwise returns without effect. The citation event provider
 * creates one helper per subscription and sets one delegate on it, so each helper reacts to a
 * single event kind.
 */
namespace ITEvent
{
	using System.Runtime.InteropServices;

     #pragma warning disable 108
     #pragma warning restore 108

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __itCitationBO_SinkHelper : ITEvent.__itCitationBO 
	{
		/// <summary>
		/// DeleteCompleted takes no argument; the other three pass param0 through as it arrives.
		/// </summary>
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
		internal __itCitationBO_SinkHelper()
		{
			m_dwCookie = 0;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
		}
		public int m_dwCookie;
		public __itCitationBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		public __itCitationBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
		public __itCitationBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
		public __itCitationBO_SaveFailedEventHandler m_SaveFailedDelegate;
	} 
}
