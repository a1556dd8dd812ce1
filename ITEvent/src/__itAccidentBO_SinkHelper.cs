/*
 * Receives the COM accident object's event callbacks and forwards each one to its matching
 * delegate field, doing nothing when that field is null. The event provider creates one helper per
 * added handler and fills in a single delegate plus the Advise cookie, so every other callback
 * arriving on that helper is dropped. CarrierSaveCompleted and DeleteCompleted take no argument;
 * the other four pass the COM-supplied object straight through.
 */
namespace ITEvent {
    using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	// ***********************************************************************
	//  Implements __itAccidentBO
	// ***********************************************************************
	[TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itAccidentBO_SinkHelper : ITEvent.__itAccidentBO
		{
			/// <summary>
			/// Cookie returned by IConnectionPoint.Advise for this helper; it stays 0 until the
			/// provider sets it and is the value remove_ passes to Unadvise.
			/// </summary>
			public int m_dwCookie;
			public __itAccidentBO_CarrierSaveCompletedEventHandler m_CarrierSaveCompletedDelegate;
			public __itAccidentBO_CarrierSaveFailedEventHandler m_CarrierSaveFailedDelegate;
			public __itAccidentBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
			public __itAccidentBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
			public __itAccidentBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
			public __itAccidentBO_SaveFailedEventHandler m_SaveFailedDelegate;

			public void CarrierSaveCompleted()
			{
				if (m_CarrierSaveCompletedDelegate != null)
					m_CarrierSaveCompletedDelegate();
			}

			public void CarrierSaveFailed(object a)
			{
				if (m_CarrierSaveFailedDelegate != null)
					m_CarrierSaveFailedDelegate(a);
			}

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
			internal __itAccidentBO_SinkHelper()
			{
				// With every delegate null, each callback is a no-op until the provider assigns
				// the one delegate this helper serves.
				m_dwCookie = 0;
				m_CarrierSaveCompletedDelegate = null;
				m_CarrierSaveFailedDelegate = null;
				m_DeleteCompletedDelegate = null;
				m_DeleteFailedDelegate = null;
				m_SaveCompletedDelegate = null;
				m_SaveFailedDelegate = null;
			}

			#endregion
		}
}
