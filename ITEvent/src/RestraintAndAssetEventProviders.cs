/*
 * Connects .NET event handlers to COM objects that raise events through connection points. Each
 * event provider wraps an object's IConnectionPointContainer and finds the connection point for
 * one event interface on the first subscription. For every handler added it creates a new sink
 * helper, advises that helper to the connection point and keeps it, with its cookie, in a list.
 * When the COM object calls a method on an advised sink, the sink passes the call to the delegate
 * stored in the matching field, or does nothing if that field is null. Removing the last handler
 * releases the connection point, and every add and remove locks on the provider instance.
 */
namespace ITEvent {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;

    internal sealed partial class __itRestraintBO_EventProvider : __itRestraintBO_Event, 
        IDisposable {

        /// <summary>
        /// Set once by the constructor from the wrapped COM object; Init asks it for the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers now advised, one per added handler, in the order they were added. It is
        /// null before the first add and again after the last remove, and Init creates it together
        /// with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription exists; every add checks this to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It runs only under the
        /// caller's lock and only while m_ConnectionPoint is null, so the two fields are always set
        /// together. A failing FindConnectionPoint throws before either field changes, so the next
        /// add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The sixteen bytes form the ID of the event interface this provider listens to.
            // Guid(byte[]) reads the first three groups little-endian, so this byte order is not
            // the order in which the ID is usually printed.
            Guid guid = new Guid(new byte[] { 0x78, 0x11, 0x9F, 0x6A, 0xB4, 0x6D, 0x47, 0x44, 0xB3, 0x80, 0xAF, 0xD4, 0x3E, 0x17, 0x04, 0x8C });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Each call gets its own sink helper and its own Advise, so adding
        /// the same handler twice makes two connections and the handler runs twice per event. A
        /// null handler still creates an advised helper, and that helper's DeleteCompleted then
        /// does nothing.
        /// </summary>
        public void add_DeleteCompleted(__itRestraintBO_DeleteCompletedEventHandler handler) {
            try {
                // The lock is the provider itself, shared with every other add and remove, so the
                // lazy Init and the list changes cannot interleave between threads.
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itRestraintBO_SinkHelper sinkHelper = new __itRestraintBO_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM object and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never listed, while the connection
                // point and empty list from Init stay in place for later adds.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because it is the only key Unadvise accepts.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration. It scans the shared list and passes over helpers added
        /// for other events, whose DeleteCompleted field is null. It stops at the first helper
        /// whose delegate Equals the handler, comparing target and method, so a newly built
        /// delegate over the same method also matches. An unknown handler, a null handler or a call
        /// before any add changes nothing.
        /// </summary>
        public void remove_DeleteCompleted(__itRestraintBO_DeleteCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                // Null when nothing has been added yet, or when the last helper was already
                // removed.
                if ((m_aEventSinkHelpers != null)) {
                    // limit is the count before removal. The loop breaks right after RemoveAt, so
                    // it never reads the shifted indexes.
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itRestraintBO_SinkHelper sinkHelper = ((__itRestraintBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DeleteCompletedDelegate != null) 
                                        && sinkHelper.m_DeleteCompletedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with helpers [A for DeleteCompleted, B for SaveFailed],
                                // removing A's handler sees limit 2 and stops here, leaving [B]
                                // and the connection point. Removing B's handler next sees limit
                                // 1, so it falls through to the teardown.
                                if ((limit > 1)) break;
                                // The last helper is gone, so the connection point's wrapper is
                                // released and both fields are set to null. The next add then runs
                                // Init and looks the connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration as add_DeleteCompleted, but the handler goes into the DeleteFailed
        /// field, so this helper reacts only to DeleteFailed calls.
        /// </summary>
        public void add_DeleteFailed(__itRestraintBO_DeleteFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itRestraintBO_SinkHelper sinkHelper = new __itRestraintBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan and teardown as remove_DeleteCompleted, matching on the DeleteFailed field;
        /// helpers for other events share the list and are skipped.
        /// </summary>
        public void remove_DeleteFailed(__itRestraintBO_DeleteFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itRestraintBO_SinkHelper sinkHelper = ((__itRestraintBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DeleteFailedDelegate != null) 
                                        && sinkHelper.m_DeleteFailedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a handler in the SaveCompleted field of a new helper, which gets its own
        /// cookie.
        /// </summary>
        public void add_SaveCompleted(__itRestraintBO_SaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itRestraintBO_SinkHelper sinkHelper = new __itRestraintBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the SaveCompleted field. Removing the only remaining helper of any event
        /// releases the whole connection point.
        /// </summary>
        public void remove_SaveCompleted(__itRestraintBO_SaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itRestraintBO_SinkHelper sinkHelper = ((__itRestraintBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SaveCompletedDelegate != null) 
                                        && sinkHelper.m_SaveCompletedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a handler in the SaveFailed field, using the same lazy Init and per-handler
        /// Advise as the other adds.
        /// </summary>
        public void add_SaveFailed(__itRestraintBO_SaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itRestraintBO_SinkHelper sinkHelper = new __itRestraintBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the SaveFailed field. A handler added twice needs two removes, because each
        /// call removes only the first match.
        /// </summary>
        public void remove_SaveFailed(__itRestraintBO_SaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itRestraintBO_SinkHelper sinkHelper = ((__itRestraintBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SaveFailedDelegate != null) 
                                        && sinkHelper.m_SaveFailedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the COM object as a connection point container; nothing is looked up until
        /// the first add. The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public __itRestraintBO_EventProvider(System.Object RCWIn) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWIn));
        }

        /// <summary>
        /// Uses reflection to find the non-public instance method named Finalize on the runtime
        /// type and runs it directly. It then tells the GC not to run the finalizer again for this
        /// object.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itRestraintBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace ITEvent {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink that the COM asset object calls back. ClassInterface None means COM reaches it only
    /// through the interfaces it implements, and FHidden marks it hidden in the type library. The
    /// asset provider fills exactly one of its six delegate fields per instance and leaves the rest
    /// null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itAssetBO_SinkHelper : __itAssetBO {

        /// <summary>
        /// Connection cookie from Advise, read back by the provider for Unadvise; it is 0 until the
        /// provider stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The delegate fields are public so the provider can set and compare them directly.
        /// </summary>
        public __itAssetBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itAssetBO_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itAssetBO_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itAssetBO_SaveFailedEventHandler m_SaveFailedDelegate;

        public __itAssetBO_VendorSaveCompletedEventHandler m_VendorSaveCompletedDelegate;

        public __itAssetBO_VendorSaveFailedEventHandler m_VendorSaveFailedDelegate;

        /// <summary>
        /// Each callback passes its arguments unchanged to its stored delegate. A null field turns
        /// the call into a no-op, which is how a helper registered for one event ignores all the
        /// others.
        /// </summary>
        public void DeleteCompleted() {
            if ((m_DeleteCompletedDelegate != null)) {
                m_DeleteCompletedDelegate();
            }
        }

        public void DeleteFailed(object ErrMsg) {
            if ((m_DeleteFailedDelegate != null)) {
                m_DeleteFailedDelegate(ErrMsg);
            }
        }

        /// <summary>
        /// BO arrives as a plain object and is passed on as it is; the handler must cast it to the
        /// type it expects.
        /// </summary>
        public void SaveCompleted(object BO) {
            if ((m_SaveCompletedDelegate != null)) {
                m_SaveCompletedDelegate(BO);
            }
        }

        public void SaveFailed(object ErrMsg) {
            if ((m_SaveFailedDelegate != null)) {
                m_SaveFailedDelegate(ErrMsg);
            }
        }

        /// <summary>
        /// Vendor callbacks take the same null-guarded path as the save and delete callbacks.
        /// </summary>
        public void VendorSaveCompleted() {
            if ((m_VendorSaveCompletedDelegate != null)) {
                m_VendorSaveCompletedDelegate();
            }
        }

        /// <summary>
        /// pvarErrMsg is passed on untouched, like the ErrMsg arguments of the failure callbacks.
        /// </summary>
        public void VendorSaveFailed(object pvarErrMsg) {
            if ((m_VendorSaveFailedDelegate != null)) {
                m_VendorSaveFailedDelegate(pvarErrMsg);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the providers, can create helpers. The
        /// explicit resets equal the defaults a new object already has.
        /// </summary>
        internal __itAssetBO_SinkHelper() {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
            m_VendorSaveCompletedDelegate = null;
            m_VendorSaveFailedDelegate = null;
        }
    }
}
namespace ITEvent {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;

    internal sealed partial class __itAssetBO_EventProvider : __itAssetBO_Event, 
        IDisposable {

        /// <summary>
        /// Set once by the constructor from the wrapped asset object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Advised asset helpers, one per handler; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Asset connection point; null signals that the next add must call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy lookup as the restraint provider's Init, run under the caller's lock while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The ID differs from the restraint provider's, so each provider attaches to its own
            // connection point.
            Guid guid = new Guid(new byte[] { 0x3D, 0xB0, 0xF4, 0x36, 0xB3, 0x77, 0xBB, 0x49, 0x83, 0xCE, 9, 0x63, 0x25, 0x16, 0xBB, 0xDA });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates and advises a new asset sink whose only filled field is the delete-completed
        /// handler.
        /// </summary>
        public void add_DeleteCompleted(__itAssetBO_DeleteCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose DeleteCompleted delegate equals the handler. When that
        /// was the only helper, it also releases the connection point.
        /// </summary>
        public void remove_DeleteCompleted(__itAssetBO_DeleteCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DeleteCompletedDelegate != null) 
                                        && sinkHelper.m_DeleteCompletedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a new asset sink for a delete-failed handler.
        /// </summary>
        public void add_DeleteFailed(__itAssetBO_DeleteFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DeleteFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same single-match removal, keyed on the DeleteFailed field.
        /// </summary>
        public void remove_DeleteFailed(__itAssetBO_DeleteFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DeleteFailedDelegate != null) 
                                        && sinkHelper.m_DeleteFailedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a new asset sink for a save-completed handler.
        /// </summary>
        public void add_SaveCompleted(__itAssetBO_SaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Single-match removal keyed on the SaveCompleted field; handlers of other events stay
        /// advised.
        /// </summary>
        public void remove_SaveCompleted(__itAssetBO_SaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SaveCompletedDelegate != null) 
                                        && sinkHelper.m_SaveCompletedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a new asset sink for a save-failed handler.
        /// </summary>
        public void add_SaveFailed(__itAssetBO_SaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Single-match removal keyed on the SaveFailed field.
        /// </summary>
        public void remove_SaveFailed(__itAssetBO_SaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SaveFailedDelegate != null) 
                                        && sinkHelper.m_SaveFailedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Vendor handlers register the same way, but through the helper's VendorSaveCompleted
        /// field.
        /// </summary>
        public void add_VendorSaveCompleted(__itAssetBO_VendorSaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VendorSaveCompletedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal keyed on the VendorSaveCompleted field; like every remove here, it tears down
        /// the connection point when the list held one helper.
        /// </summary>
        public void remove_VendorSaveCompleted(__itAssetBO_VendorSaveCompletedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_VendorSaveCompletedDelegate != null) 
                                        && sinkHelper.m_VendorSaveCompletedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a new asset sink for a vendor-save-failed handler.
        /// </summary>
        public void add_VendorSaveFailed(__itAssetBO_VendorSaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null))
                Init();
                __itAssetBO_SinkHelper sinkHelper = new __itAssetBO_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_VendorSaveFailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal keyed on the VendorSaveFailed field, with the same break-after-first-match rule.
        /// </summary>
        public void remove_VendorSaveFailed(__itAssetBO_VendorSaveFailedEventHandler handler) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < limit)) {
                        do {
                            __itAssetBO_SinkHelper sinkHelper = ((__itAssetBO_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_VendorSaveFailedDelegate != null) 
                                        && sinkHelper.m_VendorSaveFailedDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((limit > 1)) break;
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        } while ((index < limit));
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the asset object as a container only; the cast fails at construction if it lacks
        /// IConnectionPointContainer.
        /// </summary>
        public __itAssetBO_EventProvider(System.Object RCWIn) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWIn));
        }

        /// <summary>
        /// Runs the type's non-public Finalize through reflection, then suppresses the GC's own
        /// finalizer call.
        /// </summary>
        public void Dispose() {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__itAssetBO_SinkHelper sinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace ITEvent {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Personnel counterpart of the asset sink, with four callbacks and no vendor events. It uses
    /// the same one-delegate-per-instance pattern, and whatever code advises it fills one field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __itPersonnelBO_SinkHelper : __itPersonnelBO {

        /// <summary>
        /// Holds the Advise cookie so that the subscribing code can later Unadvise this exact
        /// connection.
        /// </summary>
        public int m_dwCookie;

        public __itPersonnelBO_DeleteCompletedEventHandler m_DeleteCompletedDelegate;

        public __itPersonnelBO_DeleteFailedEventHandler m_DeleteFailedDelegate;

        public __itPersonnelBO_SaveCompletedEventHandler m_SaveCompletedDelegate;

        public __itPersonnelBO_SaveFailedEventHandler m_SaveFailedDelegate;

        /// <summary>
        /// As in the asset sink, a null field makes the callback a no-op, so a helper reacts only
        /// to the event it was registered for.
        /// </summary>
        public void DeleteCompleted() {
            if ((m_DeleteCompletedDelegate != null)) {
                m_DeleteCompletedDelegate();
            }
        }

        public void DeleteFailed(object ErrMsg) {
            if ((m_DeleteFailedDelegate != null)) {
                m_DeleteFailedDelegate(ErrMsg);
            }
        }

        /// <summary>
        /// varPersonnelInformation is passed on as an untyped object, just as it came from COM.
        /// </summary>
        public void SaveCompleted(object varPersonnelInformation) {
            if ((m_SaveCompletedDelegate != null)) {
                m_SaveCompletedDelegate(varPersonnelInformation);
            }
        }

        /// <summary>
        /// The failure message is passed through unchanged.
        /// </summary>
        public void SaveFailed(object pvarErrMsg) {
            if ((m_SaveFailedDelegate != null)) {
                m_SaveFailedDelegate(pvarErrMsg);
            }
        }

        /// <summary>
        /// Internal constructor, so only code in this assembly creates these sinks. The resets
        /// repeat the default values.
        /// </summary>
        internal __itPersonnelBO_SinkHelper() {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
