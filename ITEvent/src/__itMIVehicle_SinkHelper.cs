/*
 * Receives the COM vehicle object's event callbacks and forwards each one to its delegate field
 * when that field is set, otherwise ignoring the call. The vehicle event provider creates one
 * helper per added handler and sets a single delegate and the Advise cookie. DeleteCompleted takes
 * no argument; the other three pass the COM-supplied object on unchanged.
 */
namespace ITEvent {
    using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	// ***********************************************************************
	//  Implements __itMIVehicle
	// ***********************************************************************
	[TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __itMIVehicle_SinkHelper : ITEvent.__itMIVehicle
		{
			/// <summary>
			/// Set by the provider from Advise and passed back to Unadvise to end only this
			/// helper's connection.
			/// </summary>
			public int m_dwCookie;
			public __itMIVehicle_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
			public __itMIVehicle_DeleteFailedEventHandler m_DeleteFailedDelegate;
			public __itMIVehicle_SaveCompletedEventHandler m_SaveCompletedDelegate;
			public __itMIVehicle_SaveFailedEventHandler m_SaveFailedDelegate;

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
			internal __itMIVehicle_SinkHelper()
			{
				// All delegates start null, so no callback does anything until the provider
				// assigns one.
				m_dwCookie = 0;
				m_DeleteCompletedDelegate = null;
				m_DeleteFailedDelegate = null;
				m_SaveCompletedDelegate = null;
				m_SaveFailedDelegate = null;
			}

			#endregion
		}
}
