/*
 * Connects .NET delegates to the COM accident object's outgoing event interface through a
 * connection point. The provider is built from the COM object, cast to IConnectionPointContainer,
 * and looks up the connection point lazily on the first add_ call. Each add_ call creates its own
 * __itAccidentBO_SinkHelper holding only that delegate, advises it, and stores it with its cookie
 * in one list shared by all six events. Each remove_ call unadvises the first sink whose delegate
 * equals the handler. When that sink was the last one, it releases the connection point, so a
 * later add_ starts over.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace ITEvent {
	// ***********************************************************************
	//  __itAccidentBO_Event Interface
	//
	//  Implements:
	//	public __itAccidentBO_CarrierSaveCompletedEventHandler CarrierSaveCompleted
	//	public __itAccidentBO_CarrierSaveFailedEventHandler CarrierSaveFailed
	//	public __itAccidentBO_DeleteCompletedEventHandler DeleteCompleted
	//	public __itAccidentBO_DeleteFailedEventHandler DeleteFailed
	//	public __itAccidentBO_SaveCompletedEventHandler SaveCompleted
	//	public __itAccidentBO_SaveFailedEventHandler SaveFailed
	// ***********************************************************************
	internal interface __itAccidentBO_Event
		{
			// Adds delegate to event
			void add_CarrierSaveCompleted(__itAccidentBO_CarrierSaveCompletedEventHandler ev);

			// Removes delegate from event
			void remove_CarrierSaveCompleted(__itAccidentBO_CarrierSaveCompletedEventHandler ev);

			// Adds delegate to event
			void add_CarrierSaveFailed(__itAccidentBO_CarrierSaveFailedEventHandler ev);

			// Removes delegate from event
			void remove_CarrierSaveFailed(__itAccidentBO_CarrierSaveFailedEventHandler ev);

			// Adds delegate to event
			void add_DeleteCompleted(__itAccidentBO_DeleteCompletedEventHandler ev);

			// Removes delegate from event
			void remove_DeleteCompleted(__itAccidentBO_DeleteCompletedEventHandler ev);

			// Adds delegate to event
			void add_DeleteFailed(__itAccidentBO_DeleteFailedEventHandler ev);

			// Removes delegate from event
			void remove_DeleteFailed(__itAccidentBO_DeleteFailedEventHandler ev);

			// Adds delegate to event
			void add_SaveCompleted(__itAccidentBO_SaveCompletedEventHandler ev);

			// Removes delegate from event
			void remove_SaveCompleted(__itAccidentBO_SaveCompletedEventHandler ev);

			// Adds delegate to event
			void add_SaveFailed(__itAccidentBO_SaveFailedEventHandler ev);

			// Removes delegate from event
			void remove_SaveFailed(__itAccidentBO_SaveFailedEventHandler ev);
		}

	// ***********************************************************************
	//  __itAccidentBO_EventProvider Class
	//
	//  This class implements the finding, connecting and dispatching events
	//  through the __itAccidentBO_Event interface.
	// ***********************************************************************
	sealed internal class __itAccidentBO_EventProvider : __itAccidentBO_Event, IDisposable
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
				// If FindConnectionPoint throws, m_ConnectionPoint stays null and the list is not
				// created, so the next add_ call runs Init again.
				IConnectionPoint pPoint = null;

				// Find the connection point.
				System.Guid aGUID = new System.Guid(0xBE2884FB, 0xBAD7, 0x4884, 0x92, 0x60, 0x52, 0x49, 0x88, 0x50, 0x07, 0x64);
				// Looks up the outgoing interface by its fixed ID on the container given to the
				// constructor.
				m_ConnectionPointContainer.FindConnectionPoint(ref aGUID, out pPoint);

				// Storing the point marks the provider as connected for later add_ calls. Init
				// only runs while m_ConnectionPoint is null, so the list below is new and empty
				// each time.
				m_ConnectionPoint = pPoint;

				// Create event sink arrays
				m_aEventSinkHelpers = new ArrayList();
			}

			#region __itAccidentBO_Event Members

			// Adds delegate to event
			public void add_CarrierSaveCompleted(__itAccidentBO_CarrierSaveCompletedEventHandler ev)
			{
				// Every add_ and remove_ method in this class locks this same object, so Init,
				// Advise and changes to the list from different threads do not interleave.
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					// Each handler gets its own COM connection, so adding the same delegate twice
					// advises two sinks and the handler then runs twice per event. If Advise
					// throws, the sink is not stored and the list is unchanged.
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// The delegate is assigned only after Advise returns; an event reaching the
					// sink before this line finds the field null and is ignored.
					aSink.m_CarrierSaveCompletedDelegate = ev;
					// Storing the sink with its cookie is what lets a remove_ call find and
					// unadvise it later.
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_CarrierSaveCompleted(__itAccidentBO_CarrierSaveCompletedEventHandler ev)
			{
				// Takes the same lock as the add_ methods, so no sink can be added while this scan
				// or the final release is running.
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						// Count is read before anything is removed. Because the loop returns right
						// after RemoveAt, the stale bound is never used after the change, and a
						// value of 1 here means the list is empty once this sink goes.
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						// Scans in insertion order and stops at the first match, so a delegate
						// added twice needs two remove_ calls. Sinks made for other events have
						// this field null and are skipped.
						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							// Delegate Equals compares target and method, so a new delegate built
							// from the same method on the same instance still matches. A null or
							// never-added handler matches nothing, and the call does nothing.
							if ((aSink.m_CarrierSaveCompletedDelegate != null) && ((aSink.m_CarrierSaveCompletedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie is the one Advise returned for this very sink, so
								// only this handler's connection ends and sinks for other handlers
								// stay advised.
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									// Example: handlers for SaveCompleted and DeleteFailed are
									// added, giving a count of 2. Removing the first keeps the
									// connection point; removing the second sees 1 and releases
									// it.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									// Nulling both fields sends the next add_ back through Init,
									// which finds the connection point again and starts a new
									// list.
									m_aEventSinkHelpers = null;
								}

								// Ending the scan here leaves any later duplicate of the same
								// delegate with its own connection.
								return;
							}
						}
					}
				}
			}

			// Adds delegate to event
			public void add_CarrierSaveFailed(__itAccidentBO_CarrierSaveFailedEventHandler ev)
			{
				// Same steps as add_CarrierSaveCompleted, but the sink carries only the
				// CarrierSaveFailed delegate, which receives the object the COM event passes.
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					// A handler added here and one added for another event share m_ConnectionPoint
					// but hold separate cookies.
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					aSink.m_CarrierSaveFailedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_CarrierSaveFailed(__itAccidentBO_CarrierSaveFailedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						// Example: with three sinks and the match at index 1, RemoveAt shifts
						// index 2 down and Unadvise runs. Since 3 is not 1, the connection point
						// is kept.
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							if ((aSink.m_CarrierSaveFailedDelegate != null) && ((aSink.m_CarrierSaveFailedDelegate).Equals(ev) == true))
							{
								// Event sink is removed from array
								// but is not released until the connection is unadvised.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(aSink.m_dwCookie);

								// If there are no more outstanding connections,
								//  Let go of the ConnectionPoint and clear array.
								if (dwEventCount == 1)
								{
									// The count covers sinks of every event kind, so this release
									// happens only when no handler for any of the six events is
									// left.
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
			public void add_DeleteCompleted(__itAccidentBO_DeleteCompletedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					// If the COM side rejects the sink, Advise throws, the lock is released and
					// the list stays as it was.
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// Only this field is set, so the sink forwards DeleteCompleted and ignores
					// every other callback the COM object makes on it.
					aSink.m_DeleteCompletedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_DeleteCompleted(__itAccidentBO_DeleteCompletedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							// Sinks made for other events have a null DeleteCompleted field, so
							// they can never match here.
							if ((aSink.m_DeleteCompletedDelegate != null) && ((aSink.m_DeleteCompletedDelegate).Equals(ev) == true))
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
			public void add_DeleteFailed(__itAccidentBO_DeleteFailedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// DeleteFailed sinks hand the COM-supplied argument unchanged to this
					// delegate.
					aSink.m_DeleteFailedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_DeleteFailed(__itAccidentBO_DeleteFailedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							// A removal with no match leaves the list, the cookies and the
							// connection point untouched.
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
			public void add_SaveCompleted(__itAccidentBO_SaveCompletedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// The SaveCompleted delegate receives whatever object the COM event supplies,
					// through the sink's SaveCompleted method.
					aSink.m_SaveCompletedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_SaveCompleted(__itAccidentBO_SaveCompletedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							// Only the first sink whose SaveCompleted delegate equals ev is
							// unadvised; other SaveCompleted handlers keep receiving events.
							if ((aSink.m_SaveCompletedDelegate != null) && ((aSink.m_SaveCompletedDelegate).Equals(ev) == true))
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
			public void add_SaveFailed(__itAccidentBO_SaveFailedEventHandler ev)
			{
				lock(this)
				{
					// Is this the first time a client has requested
					// a connection point
					if (m_ConnectionPoint == null)
						Init();

					// Create local event sink and set local delegate to incoming delegate
					__itAccidentBO_SinkHelper aSink = new __itAccidentBO_SinkHelper();

					// Connect local event sink to connection point
					int dwCookie = 0;
					m_ConnectionPoint.Advise(aSink, out dwCookie);

					// If we get this far, then save local sink in array.
					// Save the .Advise() cookie as well.
					aSink.m_dwCookie = dwCookie;
					// Once stored, this sink also receives the other five callbacks from the COM
					// object, but drops them because their fields are null.
					aSink.m_SaveFailedDelegate = ev;
					m_aEventSinkHelpers.Add(aSink);
				}
			}

			// Removes delegate from event
			public void remove_SaveFailed(__itAccidentBO_SaveFailedEventHandler ev)
			{
				lock(this)
				{
					// Found the matching event handler. Now locate it
					if (m_aEventSinkHelpers != null)
					{
						int dwEventCount = m_aEventSinkHelpers.Count;
						__itAccidentBO_SinkHelper aSink;

						for (int i = 0; i < dwEventCount; i++)
						{
							// Locate saved sink
							aSink = (__itAccidentBO_SinkHelper)m_aEventSinkHelpers[i];

							// The check against null comes first, so Equals is only called on a
							// stored delegate, and a null ev yields no match.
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
									// After this release the provider holds no connection point,
									// and the ArrayList with its last reference to the sink is
									// dropped too.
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

			#endregion

			// Constructor
			public __itAccidentBO_EventProvider(Object pContainer)
			{
				// The cast throws InvalidCastException if the object does not implement
				// IConnectionPointContainer. No connection point is looked up until the first add_
				// call.
				m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
			}

			/// <summary>
			/// Unadvises every remaining sink, releases the connection point and suppresses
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
							foreach (__itAccidentBO_SinkHelper aSink in m_aEventSinkHelpers)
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
