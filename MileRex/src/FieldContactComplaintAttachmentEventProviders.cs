/*
 * Routes COM event notifications from a server object to .NET delegates for three record types:
 * field contacts, complaints and attachment folders. Each event provider wraps the server's
 * IConnectionPointContainer, looks up one connection point on first use, and for every handler
 * attached creates a sink helper object, registers it with Advise and keeps it in a list together
 * with the cookie Advise returned. When the server fires an event, it calls the sink helper's
 * matching method, which passes the arguments to the stored delegate. Detaching finds the helper
 * by delegate equality, calls Unadvise with its cookie, and releases the connection point once the
 * list would be empty.
 */
using MileRex;
namespace MileRex {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __itFieldContactPersist_EventProvider : __itFieldContactPersist_Event, IDisposable
    {
    // Private data members
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per add call, for all four events together; it is null before the
    /// first add and again after the last registration is removed.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Set and cleared together with the helper list, so a null connection point means no
    /// registrations exist and the next add must run Init.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Looks up the connection point for the event interface and starts an empty helper list; it is
    /// called only from the add methods, inside their lock, when no connection point is held.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
  
        // Interface ID passed to FindConnectionPoint; it has to name the outgoing interface the
        // sink helpers implement, or the lookup fails and the error surfaces as an exception from
        // the call below.
        Guid curGuid = new Guid(0x4AD117E6, 0x6D78, 0x43B6, 0xAB, 0x93, 0x53, 0xBC, 0x0C, 0xD0, 0x9E, 0x99);
  
        m_ConnectionPointContainer.FindConnectionPoint(ref curGuid, out pCP);
        this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP);
        // A new list is made on each Init, so helpers from an earlier, released connection are
        // never reused.
        this.m_aEventSinkHelpers = new ArrayList();
    }

  #region __itFieldContactPersist_Event Members
  /// <summary>
  /// Attaches a SaveCompleted handler: every call registers its own sink helper with the server, so
  /// attaching the same delegate twice makes it run twice per event.
  /// </summary>
  public void add_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler)
  {
      // The lock makes the null check, Init, Advise and list update one step against other add and
      // remove calls on this provider.
      lock(this)
      {
          if (null == this.m_ConnectionPoint) 
              Init();

          __itFieldContactPersist_SinkHelper helper = new __itFieldContactPersist_SinkHelper();
          int cookie = 0;
          // Advise hands the helper to the server, which calls back into it for each event; the
          // returned cookie is the only way to end this registration later.
          m_ConnectionPoint.Advise(helper, out cookie);
          // The cookie is kept on the helper because the remove methods receive only the delegate
          // and must find the cookie through it.
          helper.m_dwCookie = cookie;
          helper.m_SaveCompletedDelegate = handler;
          // The helper is listed only after Advise returns, so a failing Advise leaves the list
          // without a registration that has no cookie.
          m_aEventSinkHelpers.Add(helper);
      }
  }

  /// <summary>
  /// Detaches one registration of the handler: the first helper in the list whose SaveCompleted
  /// delegate equals it. If the handler was never attached, nothing happens.
  /// </summary>
  public void remove_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler)
  {
      lock(this)
      {
          // Covers both the case where nothing was ever attached and the case where the last
          // registration was removed and the connection released.
          if (null == m_aEventSinkHelpers)
              return;
          // The count is taken before the loop and before removal; the later check reads it as the
          // size the list had before this call.
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
              __itFieldContactPersist_SinkHelper helper = ((__itFieldContactPersist_SinkHelper) (m_aEventSinkHelpers[index]));
              // Helpers whose SaveCompleted delegate is null are passed over, so registrations
              // made for the other three events in the shared list are never removed here; a null
              // handler matches nothing.
              if ((null != helper.m_SaveCompletedDelegate) && (helper.m_SaveCompletedDelegate.Equals(handler)))
              {
                  // Removal from the list comes before Unadvise, so if Unadvise throws, the helper
                  // is already gone from the list.
                  m_aEventSinkHelpers.RemoveAt(index);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  // With count two or more, other registrations remain, so the connection stays
                  // open. Example: handlers A and B attached gives count 2; removing A breaks
                  // here; removing B later sees count 1 and falls through.
                  if (1 < count)
                      break;
                  // Last registration gone: the runtime wrapper for the connection point is
                  // released and both fields are cleared, so a later add runs Init again from the
                  // start.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                  // Leaving the loop is also required because the list has shrunk while the loop
                  // still counts to the old size.
                  break;
              }
          }

      }
  }

  /// <summary>
  /// Same registration steps as for SaveCompleted, but the new helper carries the SaveFailed
  /// delegate; the connection point and helper list are shared with the other events.
  /// </summary>
  public void add_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler)
  {
      lock(this)
      {
          if (null == this.m_ConnectionPoint) 
              Init();

          __itFieldContactPersist_SinkHelper helper = new __itFieldContactPersist_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_SaveFailedDelegate = handler;
          m_aEventSinkHelpers.Add(helper);
      }
  }

  /// <summary>
  /// Searches the shared list for the SaveFailed delegate and, when the list holds only that one
  /// helper, releases the connection as in the SaveCompleted case.
  /// </summary>
  public void remove_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler)
  {
      lock(this)
      {
          if (null == m_aEventSinkHelpers)
              return;
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
              __itFieldContactPersist_SinkHelper helper = ((__itFieldContactPersist_SinkHelper) (m_aEventSinkHelpers[index]));
              if ((null != helper.m_SaveFailedDelegate) && (helper.m_SaveFailedDelegate.Equals(handler)))
              {
                  m_aEventSinkHelpers.RemoveAt(index);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (1 < count)
                      break;
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                  break;
              }
          }

      }
  }

  /// <summary>
  /// Registers a separate server subscription for DeleteCompleted; a handler attached to several
  /// events holds one cookie per event.
  /// </summary>
  public void add_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler)
  {
      lock(this)
      {
          if (null == this.m_ConnectionPoint) 
              Init();

          __itFieldContactPersist_SinkHelper helper = new __itFieldContactPersist_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_DeleteCompletedDelegate = handler;
          m_aEventSinkHelpers.Add(helper);
      }
  }

  /// <summary>
  /// Removal by DeleteCompleted delegate; a helper attached for another event is never touched even
  /// if it wraps the same method, since only this delegate field is compared.
  /// </summary>
  public void remove_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler)
  {
      lock(this)
      {
          if (null == m_aEventSinkHelpers)
              return;
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
              __itFieldContactPersist_SinkHelper helper = ((__itFieldContactPersist_SinkHelper) (m_aEventSinkHelpers[index]));
              if ((null != helper.m_DeleteCompletedDelegate) && (helper.m_DeleteCompletedDelegate.Equals(handler)))
              {
                  m_aEventSinkHelpers.RemoveAt(index);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (1 < count)
                      break;
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                  break;
              }
          }

      }
  }

  /// <summary>
  /// Adds a DeleteFailed registration; the first of any of the four add calls triggers the
  /// connection point lookup.
  /// </summary>
  public void add_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler)
  {
      lock(this)
      {
          if (null == this.m_ConnectionPoint) 
              Init();

          __itFieldContactPersist_SinkHelper helper = new __itFieldContactPersist_SinkHelper();
          int cookie = 0;
          m_ConnectionPoint.Advise(helper, out cookie);
          helper.m_dwCookie = cookie;
          helper.m_DeleteFailedDelegate = handler;
          m_aEventSinkHelpers.Add(helper);
      }
  }

  /// <summary>
  /// Removes the first matching DeleteFailed registration; removing the last remaining registration
  /// of any event kind closes the shared connection.
  /// </summary>
  public void remove_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler)
  {
      lock(this)
      {
          if (null == m_aEventSinkHelpers)
              return;
          int count = m_aEventSinkHelpers.Count;
          for (int index = 0; index < count; index++)
          {
              __itFieldContactPersist_SinkHelper helper = ((__itFieldContactPersist_SinkHelper) (m_aEventSinkHelpers[index]));
              if ((null != helper.m_DeleteFailedDelegate) && (helper.m_DeleteFailedDelegate.Equals(handler)))
              {
                  m_aEventSinkHelpers.RemoveAt(index);
                  m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                  if (1 < count)
                      break;
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                  break;
              }
          }

      }
  }
  #endregion

  /// <summary>
  /// The cast queries the server object for IConnectionPointContainer and throws if it lacks it; no
  /// connection point is looked up until the first handler is added.
  /// </summary>
  public __itFieldContactPersist_EventProvider(object pContainer)
  {
    m_ConnectionPointContainer = ((IConnectionPointContainer) pContainer);
  }

    #region IDisposable Members
    /// <summary>
    /// Runs Finalize and then tells the garbage collector not to run this object's finalizer again.
    /// </summary>
    public void Dispose()
    {
        lock (this)
        {
            if (this.m_ConnectionPoint != null)
            {
                foreach (__itFieldContactPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
        this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }
    #endregion
}

    /// <summary>
    /// With no class interface, COM sees only the implemented event interface; the hidden flag
    /// keeps the type out of type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itComplaintPersist_SinkHelper : __itComplaintPersist
    {
        /// <summary>
        /// The four delegate fields let one helper type serve any event, but the provider sets just
        /// one of them per helper, matching the add method that created it.
        /// </summary>
        public __itComplaintPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itComplaintPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>
        /// Zero until the provider copies in the cookie that Advise returned for this helper.
        /// </summary>
        public int m_dwCookie;
        public __itComplaintPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itComplaintPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Called by the server when a complaint delete succeeds; with no delegate stored for this
        /// event it returns without doing anything.
        /// </summary>
        public void DeleteCompleted()
        {
            if (null != this.m_DeleteCompletedDelegate)
            {
                this.m_DeleteCompletedDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes the server's request object, received as IUnknown, to the DeleteFailed delegate
        /// unchanged.
        /// </summary>
        public void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest)
        {
            if (null != this.m_DeleteFailedDelegate)
            {
                this.m_DeleteFailedDelegate(pRequest);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Forwards all three arguments as received: the request object, the string marshalled from
        /// a BSTR, and an object marshalled from IUnknown.
        /// </summary>
        public void SaveCompleted([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [In, MarshalAs(UnmanagedType.BStr)] string bstrData, [In, MarshalAs(UnmanagedType.IUnknown)] object pVariant)
        {
            if (null != this.m_SaveCompletedDelegate)
            {
                this.m_SaveCompletedDelegate(pRequest, bstrData, pVariant);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Returns silently when no SaveFailed delegate is stored, so callbacks for events this
        /// helper was not registered for have no effect.
        /// </summary>
        public void SaveFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest)
        {
            if (null != this.m_SaveFailedDelegate)
            {
                this.m_SaveFailedDelegate(pRequest);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Every delegate starts null; the provider's add method fills in exactly one after Advise
        /// succeeds.
        /// </summary>
        internal __itComplaintPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }

    }

    internal sealed partial class __itComplaintPersist_EventProvider : __itComplaintPersist_Event, IDisposable
    {
        // Private data members
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all four complaint events, exactly as in the field contact provider; null
        /// whenever no registration exists.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazy lookup of the complaint event connection point; both fields it sets are cleared
        /// together when the last handler is removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Interface ID of the complaint event interface, which __itComplaintPersist_SinkHelper
            // implements.
            Guid curGuid = new Guid(0xE1C8FBD5, 0xCBD0, 0x46A3, 0xB4, 0x10, 0x68, 0xCC, 0x77, 0x55, 0x87, 0x8F);

            m_ConnectionPointContainer.FindConnectionPoint(ref curGuid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        #region __itComplaintPersist_Event Members
        /// <summary>
        /// Creates a complaint sink helper, advises it and stores the SaveCompleted handler on it;
        /// each call gives a separate server subscription.
        /// </summary>
        public void add_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itComplaintPersist_SinkHelper helper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper whose SaveCompleted delegate equals the handler, unadvises it
        /// and, when it was the last one, releases the connection point.
        /// </summary>
        public void remove_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                // Pre-removal size; both the loop bound and the last-registration test rely on it
                // not being refreshed after RemoveAt.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itComplaintPersist_SinkHelper helper = ((__itComplaintPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_SaveCompletedDelegate) && (helper.m_SaveCompletedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: three helpers listed, count 3, so after removing one the
                        // connection stays with two; only a call starting from count 1 releases
                        // it.
                        if (1 < count)
                            break;
                        // After this release an event from the server can no longer reach any
                        // helper, and the next add performs a fresh FindConnectionPoint.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Attaches a SaveFailed handler through its own helper and cookie; the helper's SaveFailed
        /// method then forwards the request object to it.
        /// </summary>
        public void add_SaveFailed(__itComplaintPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itComplaintPersist_SinkHelper helper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Detaches one SaveFailed registration; if the same delegate was attached twice, a second
        /// call is needed for the second registration.
        /// </summary>
        public void remove_SaveFailed(__itComplaintPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itComplaintPersist_SinkHelper helper = ((__itComplaintPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_SaveFailedDelegate) && (helper.m_SaveFailedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// DeleteCompleted handlers take no arguments, matching the parameterless callback on the
        /// complaint sink helper.
        /// </summary>
        public void add_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itComplaintPersist_SinkHelper helper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks only at the DeleteCompleted delegate field; helpers registered for save events are
        /// skipped even when they sit earlier in the list.
        /// </summary>
        public void remove_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itComplaintPersist_SinkHelper helper = ((__itComplaintPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_DeleteCompletedDelegate) && (helper.m_DeleteCompletedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Registers the DeleteFailed handler; Init runs first if no handler of any kind is
        /// attached.
        /// </summary>
        public void add_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itComplaintPersist_SinkHelper helper = new __itComplaintPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first DeleteFailed registration equal to the handler and closes the
        /// connection when the list had only that entry.
        /// </summary>
        public void remove_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itComplaintPersist_SinkHelper helper = ((__itComplaintPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_DeleteFailedDelegate) && (helper.m_DeleteFailedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Stores the container only; a server object without IConnectionPointContainer makes this
        /// cast throw.
        /// </summary>
        public __itComplaintPersist_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)pContainer);
        }

        #region IDisposable Members
        /// <summary>
        /// Calls Finalize directly, then suppresses the finalizer so that cleanup is not repeated
        /// by the garbage collector.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itComplaintPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <summary>
    /// COM-visible only through the attachment folder event interface it implements, and hidden
    /// from type library browsing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itAttachmentFolderPersist_SinkHelper : __itAttachmentFolderPersist
    {
        /// <summary>
        /// One delegate per attachment folder event, of which the provider fills only the one for
        /// the event being added.
        /// </summary>
        public __itAttachmentFolderPersist_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itAttachmentFolderPersist_DeleteFailedEventHandler m_DeleteFailedDelegate;
        public int m_dwCookie;
        public __itAttachmentFolderPersist_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itAttachmentFolderPersist_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// Invoked by the server on a completed delete; no arguments are passed on.
        /// </summary>
        public void DeleteCompleted()
        {
            if (null != this.m_DeleteCompletedDelegate)
            {
                this.m_DeleteCompletedDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The request object arrives as IUnknown and goes to the DeleteFailed delegate as an
        /// object.
        /// </summary>
        public void DeleteFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest)
        {
            if (null != this.m_DeleteFailedDelegate)
            {
                this.m_DeleteFailedDelegate(pRequest);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Unlike the complaint callback, this one carries no string: only the request object and
        /// the second IUnknown object are passed on.
        /// </summary>
        public void SaveCompleted([MarshalAs(UnmanagedType.IUnknown), In] object pRequest, [MarshalAs(UnmanagedType.IUnknown), In] object pVariant)
        {
            if (null != this.m_SaveCompletedDelegate)
            {
                this.m_SaveCompletedDelegate(pRequest, pVariant);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// A null SaveFailed delegate means this helper was advised for another event, so the call
        /// is ignored.
        /// </summary>
        public void SaveFailed([MarshalAs(UnmanagedType.IUnknown), In] object pRequest)
        {
            if (null != this.m_SaveFailedDelegate)
            {
                this.m_SaveFailedDelegate(pRequest);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Starts with a zero cookie and no delegates; the provider sets the cookie from Advise and
        /// then one delegate.
        /// </summary>
        internal __itAttachmentFolderPersist_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }

    }

    internal sealed partial class __itAttachmentFolderPersist_EventProvider : __itAttachmentFolderPersist_Event, IDisposable
    {
        // Private data members
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// All attachment folder registrations live in this one list, so the connection closes only
        /// when the list becomes empty.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the attachment folder connection point and begins a new list; called under the add
        /// methods' lock when the connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Interface ID looked up on the container; it must match the interface
            // __itAttachmentFolderPersist_SinkHelper implements.
            Guid curGuid = new Guid(0xAF09F32F, 0xFE30, 0x4448, 0x98, 0xBC, 0x7D, 0x32, 0x80, 0x8D, 0x3E, 0xFB);

            m_ConnectionPointContainer.FindConnectionPoint(ref curGuid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        #region __itAttachmentFolderPersist_Event Members
        /// <summary>
        /// Each call advises a new helper, so the server keeps one subscription per attached
        /// SaveCompleted handler.
        /// </summary>
        public void add_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itAttachmentFolderPersist_SinkHelper helper = new __itAttachmentFolderPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the SaveCompleted delegate only and removes at most one helper per call.
        /// </summary>
        public void remove_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itAttachmentFolderPersist_SinkHelper helper = ((__itAttachmentFolderPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_SaveCompletedDelegate) && (helper.m_SaveCompletedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Pre-removal count above one means other helpers, possibly for other
                        // events, still need the open connection.
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// SaveFailed handler registration; the cookie is recorded on the helper for the matching
        /// remove call.
        /// </summary>
        public void add_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itAttachmentFolderPersist_SinkHelper helper = new __itAttachmentFolderPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removing a handler that was never added leaves the list and connection unchanged.
        /// </summary>
        public void remove_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itAttachmentFolderPersist_SinkHelper helper = ((__itAttachmentFolderPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_SaveFailedDelegate) && (helper.m_SaveFailedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Attaches a DeleteCompleted handler through a fresh helper and its own cookie.
        /// </summary>
        public void add_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itAttachmentFolderPersist_SinkHelper helper = new __itAttachmentFolderPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvises the first DeleteCompleted match; the connection point stays open while other
        /// helpers remain.
        /// </summary>
        public void remove_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itAttachmentFolderPersist_SinkHelper helper = ((__itAttachmentFolderPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_DeleteCompletedDelegate) && (helper.m_DeleteCompletedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// DeleteFailed registration; the first add of any kind after a full release rebuilds the
        /// connection point and list.
        /// </summary>
        public void add_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == this.m_ConnectionPoint)
                    Init();

                __itAttachmentFolderPersist_SinkHelper helper = new __itAttachmentFolderPersist_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one DeleteFailed registration and, if it was the only helper left, releases the
        /// connection point and clears the list.
        /// </summary>
        public void remove_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_aEventSinkHelpers)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    __itAttachmentFolderPersist_SinkHelper helper = ((__itAttachmentFolderPersist_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((null != helper.m_DeleteFailedDelegate) && (helper.m_DeleteFailedDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (1 < count)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Takes the server object and keeps it as a connection point container; lookup is left to
        /// the first add.
        /// </summary>
        public __itAttachmentFolderPersist_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)pContainer);
        }

        #region IDisposable Members
        /// <summary>
        /// Finalize is run at once and then suppressed for the garbage collector, so it does not
        /// run a second time.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itAttachmentFolderPersist_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
