/*
 * Receives the COM complaint object's event callbacks and forwards each one to its delegate field
 * when set, otherwise dropping the call. The cookie and all four delegates are public fields, so
 * the code that advises the helper can fill in the delegate it needs and keep the cookie for
 * Unadvise. DeleteCompleted takes no argument; the other three pass the COM-supplied object
 * through unchanged.
 */
namespace ITEvent {
    using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	// ***********************************************************************
	//  Implements __itComplaintBO
	// ***********************************************************************
	[TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itComplaintBO_SinkHelper : ITEvent.__itComplaintBO
		{
			/// <summary>
			/// Holds the Advise cookie once set; it stays 0 after construction.
			/// </summary>
			public int m_dwCookie;
			public __itComplaintBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
			public __itComplaintBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
			public __itComplaintBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
			public __itComplaintBO_SaveFailedEventHandler m_SaveFailedDelegate;

			public void DeleteCompleted()
			{
				if (m_DeleteCompletedDelegate != null)
					m_DeleteCompletedDelegate();
			}

			public void DeleteFailed(object a)
			{
				if (m_DeleteFailedDelegate != null)
					m_DeleteFailedDelegate(a);
			}

			public void SaveCompleted(object a)
			{
				if (m_SaveCompletedDelegate != null)
					m_SaveCompletedDelegate(a);
			}

			public void SaveFailed(object a)
			{
				if (m_SaveFailedDelegate != null)
					m_SaveFailedDelegate(a);
			}

			#region Constructor

			/// <summary>
			/// Constructor
			/// </summary>
			internal __itComplaintBO_SinkHelper()
			{
				// All delegates begin null, so each callback is ignored until one is assigned.
				m_dwCookie = 0;
				m_DeleteCompletedDelegate = null;
				m_DeleteFailedDelegate = null;
				m_SaveCompletedDelegate = null;
				m_SaveFailedDelegate = null;
			}

			#endregion
		}
}
