/*
 * Lets .NET code subscribe to COM connection-point events from three sources (K9, citation and
 * ticket), each with four events: delete completed, delete failed, save completed and save failed.
 * Each provider wraps the source object's IConnectionPointContainer. On the first add, it looks up
 * one connection point by a fixed interface id and creates a list of sink helpers. Every add
 * advises a new sink helper that holds only that delegate, and the COM source then calls the
 * helper's methods, which forward to the delegate when it is set. Remove unadvises the first
 * helper holding an equal delegate, and when that was the last helper it releases the connection
 * point so a later add looks it up again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Reflection;
[assembly: AssemblyVersion("1.0.0.0")]
namespace MileRex
{

	/// <summary>
	/// Provides the add and remove pairs for the K9 event interface over one COM source. Setting up
	/// and tearing down happen lazily: a null m_ConnectionPoint makes the next add run Init, and
	/// the last remove sets it back to null.
	/// </summary>
	internal sealed class __itK9Persist_EventProvider : __itK9Persist_Event, IDisposable
	{
		
		
		
		/// <summary>
		/// The source object as an IConnectionPointContainer. The constructor sets it once, and
		/// only Init reads it, to find the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		
		/// <summary>
		/// Holds one sink helper per successful add, in add order, across all four events. It is
		/// null until the first add and again after the last remove, and the remove methods check
		/// for that before scanning.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		
		/// <summary>
		/// The connection point that every helper in the list is advised on. When an add finds this
		/// null, it runs Init first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		
		
		/// <summary>
		/// Called only from the add methods while they hold the provider lock. It looks up the
		/// connection point for the event interface whose id is built below, then starts a fresh,
		/// empty helper list.
		/// </summary>
		private void Init()
		{
			// The Guid(byte[]) constructor requires exactly 16 bytes and reads the first eight as
			// little-endian fields, so this array is not in the id's text order.
			Guid tmp_guid = new Guid(new byte[] {
			110, 183, 32, 38, 99, 134, 98, 68, 
			129, 156, 83, 139, 118, 54, 110, 119});
			IConnectionPoint tmp_ConnectionPoint;
			tmp_ConnectionPoint = null;
			// A failing lookup surfaces as an exception before the assignment below, so
			// m_ConnectionPoint stays null and the next add tries the lookup again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
			m_ConnectionPoint = tmp_ConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Each call advises its own helper, so adding the same handler twice gives two COM
		/// connections and two calls per event. A null handler is still advised and stored.
		/// </summary>
		public void add_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler eventHandler)
		{
			__itK9Persist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			// Locking on the provider serializes this with every other add and remove on the same
			// instance, so two first adds cannot both run Init.
			System.Threading.Monitor.Enter(this);
			try
			{
				// This is true before the first add and after the last remove has released the
				// connection point.
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itK9Persist_SinkHelper();
				tmp_nCookie = 0;
				// Advise hands the helper to the COM source and returns the cookie that Unadvise
				// needs later. If it throws, nothing is added to the list, and the finally block
				// still releases the lock.
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				// Only this delegate field is set on the new helper, and that is what lets
				// remove_DeleteCompleted recognise the helper later.
				tmp_SinkHelper.m_DeleteCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Drops one subscription: the first helper, in add order, whose DeleteCompleted delegate
		/// equals the given one. Delegate equality compares target and method, so a separately
		/// created but equal delegate matches. An unknown handler, or a call when nothing is
		/// subscribed, changes nothing.
		/// </summary>
		public void remove_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// This is null before any add and after the last subscription of any event was
				// removed.
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					// The count is read before anything is removed, and the last-subscriber test
					// below depends on it being the old size.
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itK9Persist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itK9Persist_SinkHelper)(m_aEventSinkHelpers[i]));
							// Helpers advised for the other three events have this field null and
							// are skipped.
							if ((((tmp_SinkHelper.m_DeleteCompletedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								// Removing inside the loop is harmless because the loop breaks
								// right after, and the cookie is still read from the local
								// reference.
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								// tmp_nCount counts helpers for all four events. For example, a
								// count of 1 means this was the only subscription of any kind, so
								// everything is torn down. A count of 3 leaves two helpers and the
								// connection point in place.
								if ((tmp_nCount <= 1))
								{
									// Drops this wrapper's reference to the COM connection point.
									// The fields are then nulled so the next add runs Init and
									// looks it up again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first match is removed, so a handler added twice needs
								// two removes.
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like add_DeleteCompleted, except that the new helper carries only the DeleteFailed
		/// delegate.
		/// </summary>
		public void add_DeleteFailed(__itK9Persist_DeleteFailedEventHandler eventHandler)
		{
			__itK9Persist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itK9Persist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_DeleteFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only the DeleteFailed field, so helpers created by the other three add methods
		/// are never removed here.
		/// </summary>
		public void remove_DeleteFailed(__itK9Persist_DeleteFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itK9Persist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itK9Persist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_DeleteFailedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								// Teardown here also discards the helper list, which is already
								// empty at this point because tmp_nCount was the size before
								// RemoveAt.
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other adds, except that the new helper carries only the SaveCompleted
		/// delegate, and this runs Init if nothing is currently subscribed.
		/// </summary>
		public void add_SaveCompleted(__itK9Persist_SaveCompletedEventHandler eventHandler)
		{
			__itK9Persist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itK9Persist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest matching SaveCompleted subscription, and releases the connection
		/// point only if it was the provider's last helper.
		/// </summary>
		public void remove_SaveCompleted(__itK9Persist_SaveCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itK9Persist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itK9Persist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveCompletedDelegate != null) 
										&& tmp_SinkHelper.m_SaveCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								// The cookie stored at Advise time identifies exactly this
								// helper's connection, even when several helpers hold equal
								// delegates.
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other adds, except that the new helper carries only the SaveFailed
		/// delegate.
		/// </summary>
		public void add_SaveFailed(__itK9Persist_SaveFailedEventHandler eventHandler)
		{
			__itK9Persist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itK9Persist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest matching SaveFailed subscription. With nothing subscribed,
		/// m_aEventSinkHelpers is null and the call returns without touching COM.
		/// </summary>
		public void remove_SaveFailed(__itK9Persist_SaveFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itK9Persist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itK9Persist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveFailedDelegate != null) 
										&& tmp_SinkHelper.m_SaveFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
				
		/// <summary>
		/// The cast throws InvalidCastException when obj does not implement
		/// IConnectionPointContainer. No COM call happens until the first add.
		/// </summary>
		public __itK9Persist_EventProvider(object obj)
		{
			m_ConnectionPointContainer = ((IConnectionPointContainer)(obj));
		}

		/// <summary>
		/// Unadvises every listed helper, releases the connection point and suppresses
		/// finalization. A later add looks the connection point up again.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint != null))
				{
					int tmp_nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < tmp_nCount); i = (i + 1))
					{
						__itK9Persist_SinkHelper tmp_SinkHelper = ((__itK9Persist_SinkHelper)(m_aEventSinkHelpers[i]));
						m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}


	/// <summary>
	/// Receives the citation source's callbacks through the implemented event interface and
	/// forwards each one to its matching delegate. ClassInterface None exposes only that interface
	/// to COM, and FHidden marks the type as hidden in type library browsers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __itCitationPersist_SinkHelper : __itCitationPersist
	{
		
		/// <summary>
		/// The citation provider's add_DeleteCompleted sets this. On that helper the other three
		/// delegate fields stay null.
		/// </summary>
		public __itCitationPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		
		public __itCitationPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
		
		public __itCitationPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
		
		public __itCitationPersist_SaveFailedEventHandler m_SaveFailedDelegate;
		
		/// <summary>
		/// Holds the cookie from Advise, so the provider can Unadvise exactly this helper's
		/// connection.
		/// </summary>
		public int m_dwCookie;
				
		/// <summary>
		/// Each callback does nothing when its delegate is null, which is the case for the three
		/// events this helper was not created for.
		/// </summary>
		public void DeleteCompleted()
		{
			if((m_DeleteCompletedDelegate != null))
			{
				m_DeleteCompletedDelegate();
			}
		}
		
		/// <summary>
		/// Passes the error object to the delegate unchanged.
		/// </summary>
		public void DeleteFailed(object ErrorObject)
		{
			if((m_DeleteFailedDelegate != null))
			{
				m_DeleteFailedDelegate(ErrorObject);
			}
		}
		
		/// <summary>
		/// Both arguments reach the delegate unchanged and in the same order.
		/// </summary>
		public void SaveCompleted(object Object, object ErrorObject)
		{
			if((m_SaveCompletedDelegate != null))
			{
				m_SaveCompletedDelegate(Object, ErrorObject);
			}
		}
		
		public void SaveFailed(object ErrorObject)
		{
			if((m_SaveFailedDelegate != null))
			{
				m_SaveFailedDelegate(ErrorObject);
			}
		}
		
		/// <summary>
		/// Internal, so helpers are created only within this assembly, where the citation provider
		/// advises each one right away.
		/// </summary>
		internal __itCitationPersist_SinkHelper()
		{
			m_dwCookie = 0;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
		}
	}


	/// <summary>
	/// Provides the citation events with the same lifecycle as the K9 provider: lazy lookup on the
	/// first add, one helper per add, and teardown when the last helper of any event is removed.
	/// </summary>
	internal sealed class __itCitationPersist_EventProvider : __itCitationPersist_Event, IDisposable
	{
		
		
		
		/// <summary>
		/// Set by the constructor and read only by Init.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		
		/// <summary>
		/// Citation sink helpers in add order. This is null when nothing is subscribed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		
		/// <summary>
		/// The connection point for the citation event interface. Null means the next add must run
		/// Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		
		
		
		/// <summary>
		/// Runs under the provider lock from an add method. It looks up the citation event
		/// interface by the id below and replaces the helper list with an empty one.
		/// </summary>
		private void Init()
		{
			Guid tmp_guid = new Guid(new byte[] {
			78, 177, 22, 46, 245, 96, 16, 77, 
			145, 201, 114, 99, 122, 63, 161, 132});
			IConnectionPoint tmp_ConnectionPoint;
			tmp_ConnectionPoint = null;
			// If this throws, neither field changes and the add's finally block releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
			m_ConnectionPoint = tmp_ConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds one DeleteCompleted subscription. Repeating the same handler subscribes it again.
		/// </summary>
		public void add_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler eventHandler)
		{
			__itCitationPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itCitationPersist_SinkHelper();
				tmp_nCookie = 0;
				// The returned cookie is stored on the helper before the helper is listed, so
				// every listed helper can be unadvised.
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_DeleteCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose DeleteCompleted delegate equals the given handler, then
		/// unadvises it by its cookie.
		/// </summary>
		public void remove_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itCitationPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itCitationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_DeleteCompletedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								// For example, with DeleteFailed and SaveCompleted helpers listed,
								// tmp_nCount is 2 and the connection point stays open for the
								// remaining helper.
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one DeleteFailed subscription through a new helper and a new Advise.
		/// </summary>
		public void add_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler eventHandler)
		{
			__itCitationPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itCitationPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_DeleteFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal DeleteFailed subscription. Other events' helpers are skipped
		/// because their DeleteFailed field is null.
		/// </summary>
		public void remove_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itCitationPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itCitationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_DeleteFailedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one SaveCompleted subscription. Its handler later receives the saved object and an
		/// error object.
		/// </summary>
		public void add_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler eventHandler)
		{
			__itCitationPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itCitationPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal SaveCompleted subscription, and releases the connection point
		/// if no helper is left.
		/// </summary>
		public void remove_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itCitationPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itCitationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveCompletedDelegate != null) 
										&& tmp_SinkHelper.m_SaveCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one SaveFailed subscription through a new helper and a new Advise.
		/// </summary>
		public void add_SaveFailed(__itCitationPersist_SaveFailedEventHandler eventHandler)
		{
			__itCitationPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itCitationPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal SaveFailed subscription. It does nothing if none is listed.
		/// </summary>
		public void remove_SaveFailed(__itCitationPersist_SaveFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itCitationPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itCitationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveFailedDelegate != null) 
										&& tmp_SinkHelper.m_SaveFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
				
		/// <summary>
		/// Throws InvalidCastException unless obj implements IConnectionPointContainer. The
		/// connection point is not looked up here.
		/// </summary>
		public __itCitationPersist_EventProvider(object obj)
		{
			m_ConnectionPointContainer = ((IConnectionPointContainer)(obj));
		}

		/// <summary>
		/// Unadvises every listed helper, releases the connection point and suppresses
		/// finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint != null))
				{
					int tmp_nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < tmp_nCount); i = (i + 1))
					{
						__itCitationPersist_SinkHelper tmp_SinkHelper = ((__itCitationPersist_SinkHelper)(m_aEventSinkHelpers[i]));
						m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Receives the ticket source's callbacks through the implemented event interface and forwards
	/// each one to the delegate its provider set. COM sees only that interface, not a class
	/// interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __itTicketPersist_SinkHelper : __itTicketPersist
	{
		
		/// <summary>
		/// The ticket provider sets exactly one of these four fields on each helper.
		/// </summary>
		public __itTicketPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
		
		public __itTicketPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
		
		public __itTicketPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
		
		public __itTicketPersist_SaveFailedEventHandler m_SaveFailedDelegate;
		
		/// <summary>
		/// The Advise cookie used by the provider's remove methods to Unadvise this helper.
		/// </summary>
		public int m_dwCookie;
		
		
		/// <summary>
		/// Does nothing unless this helper was created by add_DeleteCompleted.
		/// </summary>
		public void DeleteCompleted()
		{
			if((m_DeleteCompletedDelegate != null))
			{
				m_DeleteCompletedDelegate();
			}
		}
		
		/// <summary>
		/// Forwards the error object only when a DeleteFailed delegate is set.
		/// </summary>
		public void DeleteFailed(object ErrorObject)
		{
			if((m_DeleteFailedDelegate != null))
			{
				m_DeleteFailedDelegate(ErrorObject);
			}
		}
		
		/// <summary>
		/// Unlike the citation version, this callback also carries a string. All three arguments go
		/// to the delegate in the same order.
		/// </summary>
		public void SaveCompleted(object Object, string strTickNumber, object ErrorObject)
		{
			if((m_SaveCompletedDelegate != null))
			{
				m_SaveCompletedDelegate(Object, strTickNumber, ErrorObject);
			}
		}
		
		/// <summary>
		/// Forwards the error object only when a SaveFailed delegate is set.
		/// </summary>
		public void SaveFailed(object ErrorObject)
		{
			if((m_SaveFailedDelegate != null))
			{
				m_SaveFailedDelegate(ErrorObject);
			}
		}
		
		/// <summary>
		/// Starts with every delegate null and the cookie at zero until the provider fills them in
		/// after Advise.
		/// </summary>
		internal __itTicketPersist_SinkHelper()
		{
			m_dwCookie = 0;
			m_DeleteCompletedDelegate = null;
			m_DeleteFailedDelegate = null;
			m_SaveCompletedDelegate = null;
			m_SaveFailedDelegate = null;
		}
	}
	
	
	/// <summary>
	/// Provides the ticket events with the same lazy setup, per-add helpers and last-remove
	/// teardown as the other two providers.
	/// </summary>
	internal sealed class __itTicketPersist_EventProvider : __itTicketPersist_Event, IDisposable
	{
		
		/// <summary>
		/// The source container, set by the constructor and read only by Init.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Ticket sink helpers in add order. This is null when no subscription exists.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null until the first add and again after the last remove.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
					
		/// <summary>
		/// Called under the provider lock. It looks up the ticket event interface by the id below
		/// and starts a new, empty helper list.
		/// </summary>
		private void Init()
		{
			Guid tmp_guid = new Guid(new byte[] {
			128, 155, 78, 56, 129, 147, 105, 65, 
			142, 129, 66, 39, 62, 28, 118, 228});
			IConnectionPoint tmp_ConnectionPoint;
			tmp_ConnectionPoint = null;
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out tmp_ConnectionPoint);
			m_ConnectionPoint = tmp_ConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		/// Adds one DeleteCompleted subscription with its own COM connection.
		/// </summary>
		public void add_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler eventHandler)
		{
			__itTicketPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itTicketPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_DeleteCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest helper whose DeleteCompleted delegate equals the handler. Unmatched
		/// handlers leave everything as it was.
		/// </summary>
		public void remove_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itTicketPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itTicketPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_DeleteCompletedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								// The count was taken before removal, so 1 here means the list is
								// now empty and the connection point can be released.
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one DeleteFailed subscription with its own COM connection.
		/// </summary>
		public void add_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler eventHandler)
		{
			__itTicketPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itTicketPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_DeleteFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal DeleteFailed subscription and unadvises it by its stored
		/// cookie.
		/// </summary>
		public void remove_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itTicketPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itTicketPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_DeleteFailedDelegate != null) 
										&& tmp_SinkHelper.m_DeleteFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one SaveCompleted subscription. Its handler receives the object, the ticket string
		/// and the error object.
		/// </summary>
		public void add_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler eventHandler)
		{
			__itTicketPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itTicketPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveCompletedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal SaveCompleted subscription, and tears down the connection
		/// point if it was the last helper.
		/// </summary>
		public void remove_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itTicketPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itTicketPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveCompletedDelegate != null) 
										&& tmp_SinkHelper.m_SaveCompletedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one SaveFailed subscription with its own COM connection.
		/// </summary>
		public void add_SaveFailed(__itTicketPersist_SaveFailedEventHandler eventHandler)
		{
			__itTicketPersist_SinkHelper tmp_SinkHelper;
			tmp_SinkHelper = null;
			int tmp_nCookie;
			tmp_nCookie = 0;
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint == null))
				{
					Init();
				}
				tmp_SinkHelper = new __itTicketPersist_SinkHelper();
				tmp_nCookie = 0;
				m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_nCookie);
				tmp_SinkHelper.m_dwCookie = tmp_nCookie;
				tmp_SinkHelper.m_SaveFailedDelegate = eventHandler;
				m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest equal SaveFailed subscription. Matching duplicates need one call
		/// each.
		/// </summary>
		public void remove_SaveFailed(__itTicketPersist_SaveFailedEventHandler eventHandler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_aEventSinkHelpers != null))
				{
					int tmp_nCount;
					tmp_nCount = m_aEventSinkHelpers.Count;
					int i;
					i = 0;
					if ((0 < tmp_nCount))
					{
						do
						{
							__itTicketPersist_SinkHelper tmp_SinkHelper;
							tmp_SinkHelper = ((__itTicketPersist_SinkHelper)(m_aEventSinkHelpers[i]));
							if ((((tmp_SinkHelper.m_SaveFailedDelegate != null) 
										&& tmp_SinkHelper.m_SaveFailedDelegate.Equals(eventHandler)) 
										== true))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
								if ((tmp_nCount <= 1))
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							i = (i + 1);
						}
						while ((i < tmp_nCount));
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
				
		/// <summary>
		/// Throws InvalidCastException unless obj implements IConnectionPointContainer. The first
		/// add does the COM lookup.
		/// </summary>
		public __itTicketPersist_EventProvider(object obj)
		{
			m_ConnectionPointContainer = ((IConnectionPointContainer)(obj));
		}

		/// <summary>
		/// Unadvises every listed helper, releases the connection point and suppresses
		/// finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint != null))
				{
					int tmp_nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; (i < tmp_nCount); i = (i + 1))
					{
						__itTicketPersist_SinkHelper tmp_SinkHelper = ((__itTicketPersist_SinkHelper)(m_aEventSinkHelpers[i]));
						m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}
}
