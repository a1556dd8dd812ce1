/*
 * Declares managed wrappers for COM classes, covering a date value, a mailer, an encoded hierarchy
 * path and network path conversion, whose extern methods the runtime forwards to the wrapped COM
 * object. It also holds the event plumbing that turns COM connection-point callbacks into .NET
 * delegate calls. Each event provider keeps its source's IConnectionPointContainer, finds the
 * connection point on the first subscription, and advises one new sink helper per added handler,
 * keeping that helper's cookie. Removing a handler unadvises the first helper holding an equal
 * delegate, and removing the last one releases the connection point, so the next add looks it up
 * again. Every add and remove on a provider locks the provider itself.
 */
namespace BelriTo
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Each member has an explicit number, so reordering the members would not change the integer
    /// that crosses the COM boundary for it.
    /// </summary>
    [Guid("3A3042C2-A6B9-4D89-95DA-0FDE7AF04B20")]
    public enum CacheRefreshConstants
    {
        CacheUsers = 0,
        CacheEmployees = 1,
        CacheStreetNames = 2,
        CacheAll = 3
    }

    /// <summary>
    /// The extern InternalCall members run no managed code: the runtime dispatches each call to the
    /// wrapped COM object through the declared interfaces. DefaultMember names Value as the member
    /// that late-bound callers reach when they name none.
    /// </summary>
    [ComImport, Guid("177CEEE3-B37A-4614-BE39-075102863837"), ClassInterface(ClassInterfaceType.None), DefaultMember("Value")]
    public class DateTimeValueClass : _DateTimeValue, DateTimeValue
    {
        /// <summary>
        /// Other is marshalled as a VARIANT, so a number, string, date or COM object can be passed,
        /// and the comparison itself is made by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern bool Equals([In, MarshalAs(UnmanagedType.Struct)] object Other);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C1864B4D-4284-4295-8DE7-C2AC9C7C84FA")]
    public class InformantMailerClass : _InformantMailer, InformantMailer
    {
        /// <summary>
        /// m is handed over as a COM interface pointer, so it has to be an object that marshals as
        /// the mail services MailMessage interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        public virtual extern void Send([In, MarshalAs(UnmanagedType.Interface)] ITMailServices.MailMessage m);
    }

    /// <summary>
    /// Append and Decode return the MaterializedPath interface rather than this class, so their
    /// results can be used for further calls directly, for example Append(5) followed by Encode on
    /// the returned path.
    /// </summary>
    [Guid("F2E31442-F255-4286-9118-ED17B2983481"), TypeLibType(2), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class MaterializedPathClass : _MaterializedPath, MaterializedPath
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MaterializedPath Append([In] int ID);
        /// <summary>
        /// The BSTR result is converted to a .NET string by the interop marshaller, and Decode
        /// accepts a string in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Encode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MaterializedPath Decode([In, MarshalAs(UnmanagedType.BStr)] string EncodedPath);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsCyclic();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        public virtual extern bool Equals([In, MarshalAs(UnmanagedType.Interface)] MaterializedPath Other);
        /// <summary>
        /// Both conversions go through the COM object; the only managed-side work is BSTR
        /// marshalling of the string parameter or result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToBase36([In] int Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        public virtual extern int FromBase36([MarshalAs(UnmanagedType.BStr), In] string text);
    }

    /// <summary>
    /// Both methods take a single BSTR path and return a BSTR; the path conversion itself is done
    /// entirely by the COM object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EC7D6012-3C82-43C4-BF92-0AEFCFE75554")]
    public class NetworkUtilsClass : _NetworkUtils, NetworkUtils
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern string ToMappedPathOrSelf([In, MarshalAs(UnmanagedType.BStr)] string sUncPath);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToUncPathOrSelf([In, MarshalAs(UnmanagedType.BStr)] string sMappedPath);
    }

    /// <summary>
    /// Implements the table collection's six events by advising sink helpers on the source's
    /// connection point, with one helper and one cookie per added handler.
    /// </summary>
    internal sealed class __itTableCollection_EventProvider : __itTableCollection_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null both before the first add and after the last remove; add uses that null as its cue
        /// to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Kept for the provider's whole lifetime so that Init can run again after a full
        /// unsubscribe.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Methods
        public void add_CanRemoveItem(__itTableCollection_CanRemoveItemEventHandler handler)
        {
            // Locking on the provider serializes subscribe and unsubscribe, so two threads adding
            // handlers cannot both run the lazy Init or interleave list updates.
            lock (this)
            {
                // The lookup happens on the first subscription, and again after the last handler
                // was removed, because removal nulls the connection point and the list together.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own helper and its own advise, so three subscribers mean
                // three separate connections on the source, each with a distinct cookie.
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                // The cookie from Advise is the only handle Unadvise accepts later, so it is
                // stored on the helper before the helper is kept.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Only the CanRemoveItem slot is assigned here, so this helper is matched only by
                // the CanRemoveItem remove accessor.
                helper.m_CanRemoveItemDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Takes the same path as CanRemoveItem but fills the IndexChanged slot. Adding one
        /// delegate twice creates two helpers and two advises, and each of them needs its own
        /// remove.
        /// </summary>
        public void add_IndexChanged(__itTableCollection_IndexChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_IndexChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// If Advise throws, the helper is never added to the list, so no cookie is left for remove
        /// to find, while the connection point found by Init stays cached.
        /// </summary>
        public void add_ItemAdded(__itTableCollection_ItemAddedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ItemAddedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes an ItemRemoved handler through a fresh helper; the list grows by one entry
        /// per call.
        /// </summary>
        public void add_ItemRemoved(__itTableCollection_ItemRemovedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ItemRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Stores the handler in the ItemRemovedEx slot, which the ItemRemoved accessors never
        /// check.
        /// </summary>
        public void add_ItemRemovedEx(__itTableCollection_ItemRemovedExEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_ItemRemovedExDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same lazy Init and per-handler advise, filling the PrimaryStatusChanged slot.
        /// </summary>
        public void add_PrimaryStatusChanged(__itTableCollection_PrimaryStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itTableCollection_SinkHelper helper = new __itTableCollection_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_PrimaryStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Runs the provider's finalization step at once, then takes the object off the finalizer
        /// queue so that step is not run a second time during garbage collection.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itTableCollection_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Asks the container for the connection point of the event interface with this IID. If the
        /// source lacks that interface, FindConnectionPoint fails with an exception that surfaces
        /// from the first add.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid riid = new Guid("4325E02E-EDF4-4780-AA3F-0556E118373D");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created here rather than in the constructor, so it is created and
            // discarded together with the connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Removes one CanRemoveItem subscription made through add_CanRemoveItem.
        /// </summary>
        public void remove_CanRemoveItem(__itTableCollection_CanRemoveItemEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so removing a handler that was never
                // added returns without error.
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    // The scan stops at the first helper whose CanRemoveItem delegate equals the
                    // handler. Delegate equality compares target and method, so a new delegate
                    // over the same object and method still matches.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CanRemoveItemDelegate != null) && helper.m_CanRemoveItemDelegate.Equals(handler))
                        {
                            // Removing from the list while indexing it does not disturb the scan,
                            // because the loop breaks right after.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // After Unadvise the source no longer calls this helper.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When the last helper goes, the connection point's runtime wrapper is
                            // released and both fields are nulled, which puts the provider back in
                            // its unsubscribed state so the next add runs Init again.
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one subscription is removed per call, so a handler added twice
                            // needs two removes.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same removal path, keyed on the IndexChanged slot. A helper made for another event holds
        /// null here and is skipped by the null check before Equals.
        /// </summary>
        public void remove_IndexChanged(__itTableCollection_IndexChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_IndexChangedDelegate != null) && helper.m_IndexChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For example, with ItemAdded handler A and IndexChanged handler B subscribed, removing A
        /// unadvises A's helper and leaves one entry, so the connection point stays; removing B
        /// afterwards empties the list and releases it.
        /// </summary>
        public void remove_ItemAdded(__itTableCollection_ItemAddedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ItemAddedDelegate != null) && helper.m_ItemAddedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Because the helper leaves the list before Unadvise is called, an exception from Unadvise
        /// leaves the list already shortened by one.
        /// </summary>
        public void remove_ItemRemoved(__itTableCollection_ItemRemovedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ItemRemovedDelegate != null) && helper.m_ItemRemovedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches only the ItemRemovedEx slot, so calling remove_ItemRemoved with the same
        /// delegate leaves this subscription in place.
        /// </summary>
        public void remove_ItemRemovedEx(__itTableCollection_ItemRemovedExEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ItemRemovedExDelegate != null) && helper.m_ItemRemovedExDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first PrimaryStatusChanged subscription equal to the handler; a non-matching
        /// handler leaves every helper advised.
        /// </summary>
        public void remove_PrimaryStatusChanged(__itTableCollection_PrimaryStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itTableCollection_SinkHelper helper = (__itTableCollection_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PrimaryStatusChangedDelegate != null) && helper.m_PrimaryStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only keeps the source's connection point container; nothing is advised until the first
        /// add. The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object is no event source.
        /// </summary>
        public __itTableCollection_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }

    /// <summary>
    /// Sink advised to a user-task COM object. The source calls these public methods through the
    /// sink interface, and each one forwards only when the provider has stored a delegate in the
    /// matching slot. ClassInterfaceType.None means COM sees only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itUserTaskBO_SinkHelper : __itUserTaskBO
    {
        // Fields
        public __itUserTaskBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;
        public __itUserTaskBO_DeleteFailedEventHandler m_DeleteFailedDelegate;
        /// <summary>
        /// Advise cookie, written by the provider right after subscribing and handed back to
        /// Unadvise on removal; 0 until then.
        /// </summary>
        public int m_dwCookie;
        public __itUserTaskBO_SaveCompletedEventHandler m_SaveCompletedDelegate;
        public __itUserTaskBO_SaveFailedEventHandler m_SaveFailedDelegate;

        // Methods
        internal __itUserTaskBO_SinkHelper()
        {
            // Starting with every slot null makes each forwarding method a no-op until the
            // provider assigns one, and the internal constructor limits creation to this assembly.
            this.m_dwCookie = 0;
            this.m_DeleteCompletedDelegate = null;
            this.m_DeleteFailedDelegate = null;
            this.m_SaveCompletedDelegate = null;
            this.m_SaveFailedDelegate = null;
        }

        /// <summary>
        /// When the source raises DeleteCompleted on each advised helper, only helpers whose
        /// DeleteCompleted slot was set forward it, so each subscribed handler runs once per event.
        /// </summary>
        public void DeleteCompleted()
        {
            if (this.m_DeleteCompletedDelegate != null)
            {
                this.m_DeleteCompletedDelegate();
            }
        }

        /// <summary>
        /// ErrMsg arrives as a VARIANT converted to object and is passed on unchanged, so handlers
        /// have to check its runtime type themselves.
        /// </summary>
        public void DeleteFailed(object ErrMsg)
        {
            if (this.m_DeleteFailedDelegate != null)
            {
                this.m_DeleteFailedDelegate(ErrMsg);
            }
        }

        /// <summary>
        /// oRecordIds is forwarded as received, with no conversion in this method; its shape is
        /// whatever the source put into the variant.
        /// </summary>
        public void SaveCompleted(object oRecordIds)
        {
            if (this.m_SaveCompletedDelegate != null)
            {
                this.m_SaveCompletedDelegate(oRecordIds);
            }
        }

        /// <summary>
        /// If SaveFailed is raised on a helper holding no SaveFailed handler, the call simply
        /// returns.
        /// </summary>
        public void SaveFailed(object ErrMsg)
        {
            if (this.m_SaveFailedDelegate != null)
            {
                this.m_SaveFailedDelegate(ErrMsg);
            }
        }
    }

    /// <summary>
    /// Gives the four user-task events the same treatment as the table collection provider. It owns
    /// the connection point it finds and releases it when its last helper is removed.
    /// </summary>
    internal sealed class __itUserTaskBO_EventProvider : __itUserTaskBO_Event, IDisposable
    {
        // Fields
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the last remove, which triggers Init on the next
        /// add.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Methods
        public void add_DeleteCompleted(__itUserTaskBO_DeleteCompletedEventHandler handler)
        {
            // Serializes this add against concurrent adds and removes on the same provider.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itUserTaskBO_SinkHelper helper = new __itUserTaskBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // The handler is stored after Advise, so the source can already reach the helper,
                // but the helper forwards nothing until this assignment because its slots start
                // null.
                helper.m_DeleteCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same pattern for DeleteFailed, so a failure message reaches only handlers added through
        /// this accessor.
        /// </summary>
        public void add_DeleteFailed(__itUserTaskBO_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itUserTaskBO_SinkHelper helper = new __itUserTaskBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_DeleteFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a SaveCompleted handler; each call adds one advised helper.
        /// </summary>
        public void add_SaveCompleted(__itUserTaskBO_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itUserTaskBO_SinkHelper helper = new __itUserTaskBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaveCompletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes a SaveFailed handler with its own cookie.
        /// </summary>
        public void add_SaveFailed(__itUserTaskBO_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __itUserTaskBO_SinkHelper helper = new __itUserTaskBO_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaveFailedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Runs finalization now and suppresses the later finalizer call, as the table collection
        /// provider does.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__itUserTaskBO_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same lazy lookup as the table provider, but for the user-task event interface IID; the
        /// list starts empty.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid riid = new Guid("31E22598-B4F4-4A0E-BB29-88220A584B67");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Removes at most one DeleteCompleted subscription; other events' helpers are skipped by
        /// the null check.
        /// </summary>
        public void remove_DeleteCompleted(__itUserTaskBO_DeleteCompletedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itUserTaskBO_SinkHelper helper = (__itUserTaskBO_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DeleteCompletedDelegate != null) && helper.m_DeleteCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                // Releasing the wrapper here means a later add has to look the
                                // connection point up again through the container.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Matches DeleteFailed helpers only; an unknown handler changes nothing.
        /// </summary>
        public void remove_DeleteFailed(__itUserTaskBO_DeleteFailedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itUserTaskBO_SinkHelper helper = (__itUserTaskBO_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DeleteFailedDelegate != null) && helper.m_DeleteFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unadvises the first SaveCompleted helper equal to the handler, using the cookie stored
        /// at add time.
        /// </summary>
        public void remove_SaveCompleted(__itUserTaskBO_SaveCompletedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itUserTaskBO_SinkHelper helper = (__itUserTaskBO_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SaveCompletedDelegate != null) && helper.m_SaveCompletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Last of the four removers; emptying the list here, as in the others, releases the
        /// connection point.
        /// </summary>
        public void remove_SaveFailed(__itUserTaskBO_SaveFailedEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count > 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __itUserTaskBO_SinkHelper helper = (__itUserTaskBO_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_SaveFailedDelegate != null) && helper.m_SaveFailedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only the container; the cast throws InvalidCastException if the object does not
        /// expose connection points.
        /// </summary>
        public __itUserTaskBO_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }
    }
}
