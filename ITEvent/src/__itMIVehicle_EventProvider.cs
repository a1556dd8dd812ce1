/*
 * Connects .NET delegates to the COM vehicle object's four outgoing events through one connection
 * point, found lazily on the first add_ call. Each add_ call advises a fresh
 * __itMIVehicle_SinkHelper that holds just that delegate, and keeps it with its cookie in a list
 * shared by all four events. Each remove_ call unadvises the first sink whose delegate equals the
 * handler. When that sink was the only one left, it releases the connection point and drops the
 * list, so the next add_ looks the point up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ITEvent {
	// ***********************************************************************
	//  __itMIVehicle_Event Interface
	//
	//  Implements:
	//	public __itMIVehicle_DeleteCompletedEventHandler DeleteCompleted
	//	public __itMIVehicle_DeleteFailedEventHandler DeleteFailed
	//	public __itMIVehicle_SaveCompletedEventHandler SaveCompleted
	//	public __itMIVehicle_SaveFailedEventHandler SaveFailed
	// ***********************************************************************
	internal interface __itMIVehicle_Event
		{
			// Adds delegate to event
			void add_DeleteCompleted(__itMIVehicle_DeleteCompletedEventHandler ev);

			// Removes delegate from event
			void remove_DeleteCompleted(__itMIVehicle_DeleteCompletedEventHandler ev);

			// Adds delegate to event
			void add_DeleteFailed(__itMIVehicle_DeleteFailedEventHandler ev);

			// Removes delegate from event
			void remove_DeleteFailed(__itMIVehicle_DeleteFailedEventHandler ev);

			// Adds delegate to event
			void add_SaveCompleted(__itMIVehicle_SaveCompletedEventHandler ev);

			// Removes delegate from event
			void remove_SaveCompleted(__itMIVehicle_SaveCompletedEventHandler ev);

			// Adds delegate to event
			void add_SaveFailed(__itMIVehicle_SaveFailedEventHandler ev);

			// Removes delegate from event
			void remove_SaveFailed(__itMIVehicle_SaveFailedEventHandler ev);
		}

	// ***********************************************************************
	//  __itMIVehicle_EventProvider Class
	//
	//  This class implements the finding, connecting and dispatching events
	//  through the __itMIVehicle_Event interface.
	// ***********************************************************************
	sealed internal class __itMIVehicle_EventProvider : __itMIVehicle_Event, IDisposable
		{
			// Pointer to outer interface IConnectionPointContainer
			IConnectionPointContainer m_ConnectionPointContainer;

			// This array keeps track of the event handlers
			ArrayList m_aEventSinkHelpers;

			// Pointer to IConnectionPoint
			IConnectionPoint m_ConnectionPoint;

			// Local function locates connection point
			void Init()
			{
				// If FindConnectionPoint throws, both fields stay null and the next add_ call
				// retries Init.
				IConnectionPoint pPoint = null;

				// Find the connection point.
				System.Guid aGUID = new System.Guid(0xFF55A5D7, 0x5BC8, 0x491D, 0x94, 0xAF, 0x01, 0xB8, 0x9E, 0x86, 0x8E, 0xA0);
				// Uses the container cast in the constructor and a fixed interface ID for the
				// vehicle events.
				m_ConnectionPointContainer.FindConnectionPoint(ref aGUID, out pPoint);

				// Later add_ calls skip Init because this field is no longer null; the list below
				// starts empty.
				m_ConnectionPoint = pPoint;

				// Create event sink arrays
				m_aEventSinkHelpers = new ArrayList();
			}

			#region __itMIVehicle_Event Members

			// Adds delegate to event
			public void add_DeleteCompleted(__itMIVehicle_DeleteCompletedEventHandler ev)
			{
				// The lock on this object covers every add_ and remove_ method here, keeping Init,
				// Advise and list changes in one thread at a time.
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itMIVehicle_SinkHelper aSink = new __itMIVehicle_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					// One Advise per handler: adding two handlers, or one handler twice, opens two
					// connections, and each sink gets its own cookie.
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// Set after a successful Advise; if Advise throws, this line and the Add below
					// are skipped.
					aSink.m_DeleteCompletedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_DeleteCompleted(__itMIVehicle_DeleteCompletedEventHandler ev)
			{
				// Removing when nothing was added, or after the last release, finds the list null
				// and does nothing.
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						// Taken before RemoveAt; the return right after removal keeps this bound
						// from being used on the shorter list.
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itMIVehicle_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itMIVehicle_SinkHelper)m_aEventSinkHelpers[i];

							// Delegate Equals matches on target and method, so an equal delegate
							// built later still removes the sink; a null ev matches nothing.
							if ((aSink.m_DeleteCompletedDelegate != null) && ((aSink.m_DeleteCompletedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise gets the cookie saved for this sink, so other handlers'
								// connections are unaffected.
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									// Example: one DeleteCompleted and one SaveFailed handler give
									// a count of 2. Removing either leaves the point; removing the
									// remaining one sees 1 and releases it.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								// Only the first equal sink is removed; a duplicate needs another
								// remove_ call.
								return;
							}
						}
					}
				}
			}

			// Adds delegate to event
			public void add_DeleteFailed(__itMIVehicle_DeleteFailedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itMIVehicle_SinkHelper aSink = new __itMIVehicle_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// The sink passes the COM-supplied argument straight to this delegate when
					// DeleteFailed arrives.
					aSink.m_DeleteFailedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_DeleteFailed(__itMIVehicle_DeleteFailedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itMIVehicle_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itMIVehicle_SinkHelper)m_aEventSinkHelpers[i];

							// Sinks made for other events have a null DeleteFailed field and are
							// passed over.
							if ((aSink.m_DeleteFailedDelegate != null) && ((aSink.m_DeleteFailedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								return;
							}
						}
					}
				}
			}

			// Adds delegate to event
			public void add_SaveCompleted(__itMIVehicle_SaveCompletedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itMIVehicle_SinkHelper aSink = new __itMIVehicle_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// The sink forwards SaveCompleted's argument to this delegate and ignores the
					// other three callbacks.
					aSink.m_SaveCompletedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_SaveCompleted(__itMIVehicle_SaveCompletedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itMIVehicle_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itMIVehicle_SinkHelper)m_aEventSinkHelpers[i];

							if ((aSink.m_SaveCompletedDelegate != null) && ((aSink.m_SaveCompletedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								// The sink has already left the list before Unadvise runs.
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									// The count includes sinks for all four events, so the release
									// waits until none remain.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}

								return;
							}
						}
					}
				}
			}

			// Adds delegate to event
			public void add_SaveFailed(__itMIVehicle_SaveFailedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itMIVehicle_SinkHelper aSink = new __itMIVehicle_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// Like the other add_ methods, this keeps the connection point already found
					// and only adds a sink.
					aSink.m_SaveFailedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_SaveFailed(__itMIVehicle_SaveFailedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itMIVehicle_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itMIVehicle_SinkHelper)m_aEventSinkHelpers[i];

							// Scans in insertion order; the earliest matching SaveFailed sink is
							// the one removed.
							if ((aSink.m_SaveFailedDelegate != null) && ((aSink.m_SaveFailedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// With both fields null, the provider is back in its starting
									// state, and a later add_ runs Init again.
									m_aEventSinkHelpers = null;
								}

								return;
							}
						}
					}
				}
			}

			#endregion

			// Constructor
			public __itMIVehicle_EventProvider(Object pContainer)
			{
				// The cast fails with InvalidCastException if the object is not an
				// IConnectionPointContainer; nothing is connected yet at this point.
				m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
			}

			/// <summary>
			/// Unadvises any remaining sinks, releases the connection point and suppresses
			/// finalization.
			/// </summary>
			public void Dispose()
			{
				lock(this)
				{
					if (m_ConnectionPoint != null)
					{
						if (m_aEventSinkHelpers != null)
						{
							foreach (__itMIVehicle_SinkHelper aSink in m_aEventSinkHelpers)
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							m_aEventSinkHelpers = null;
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
					}
				}

				// Take this object off the finalization queue
				GC.SuppressFinalize(this);
			}
		}
}
