/*
 * Wraps a COM business object for user defaults. It loads a record by integer key, saves,
 * refreshes or deletes it, and returns its data or a separate preferences document as MSXML DOM
 * documents. Preferences can be loaded for the current user or for a named user and then written
 * back. The class also implements the event interface built from its COM source interface, so
 * managed handlers can subscribe.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using DBObject;
    using MSXML2;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComSourceInterfaces names the COM event interface, which the runtime uses to connect managed
    /// event handlers to the object's connection point.
    /// </summary>
    [ComImport, Guid("27001684-FD1E-4D18-8B39-0647AEB416F9"), ComSourceInterfaces("BelriTo.__itUserDefaultsBO\0\0")]
    [ClassInterface((short) 0)]



    public class itUserDefaultsBOClass : _itUserDefaultsBO, itUserDefaultsBO, __itUserDefaultsBO_Event, _itBusinessObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        extern bool _itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 GetPrefsDoc();
        /// <summary>
        /// bForPersist is an optional in/out flag that defaults to false. Because it is passed by
        /// ref, the COM side may change the caller's variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IXMLDOMDocument3 GetXMLDocument([Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object vItem);
        /// <summary>
        /// The result comes back as a VARIANT, so callers must check its runtime type before using
        /// it.
        /// </summary>
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SavePreferences();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadPreferencesForCurrentUser();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// UserId is passed as a BSTR, unlike the VARIANT user ids taken by the users cache.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        public virtual extern void LoadPreferencesForUser([MarshalAs(UnmanagedType.BStr), In] string UserId);
    }
}
