/*
 * Wraps the creatable COM business object for assets. It also exposes the events that the object
 * raises. Calls to its extern members are forwarded to the COM instance created from the class
 * GUID. The business-object members take an int key for Load and also expose Refresh, Save, Delete
 * and XML document export. The remaining members handle vehicle links, vendors, tracking, custody
 * and service dates, and they return COM strings, VARIANTs or interface pointers.
 */
namespace ITEvent
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComSourceInterfaces names the COM event interface as a double-null-terminated list; managed
    /// handlers subscribe through the __itAssetBO_Event interface this class implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ITEvent.__itAssetBO\0\0")]
    [Guid("208792BF-AD46-4D14-9C59-E94C20446709")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itAssetBOClass : _itAssetBO, itAssetBO, __itAssetBO_Event, BelriTo._itBusinessObject {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        public virtual extern void SetAsNew();
        
        /// <summary>
        /// The DispId gives late-bound IDispatch callers the member number, so it must match the
        /// type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001b)]
        public virtual extern void LinkVehicle([In] [MarshalAs(UnmanagedType.Struct)] object vVehicleNo);
        
        /// <summary>
        /// The vehicle number comes back as a VARIANT, so callers get an object whose runtime type
        /// must be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object VehicleNo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        public virtual extern void RemoveVehicleLink();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001f)]
        public virtual extern void RefreshVehicle();
        
        /// <summary>
        /// The result crosses COM as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030020)]
        public virtual extern bool HasVehicleLink();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030021)]
        public virtual extern void RefreshVendorList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030022)]
        public virtual extern void SaveVendorChanges();
        
        /// <summary>
        /// The value is returned as a VARIANT object here, unlike NextServiceDueDate, which returns
        /// a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030024)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNextServiceDueDate();
        
        /// <summary>
        /// The result is an interface pointer typed as a table object, so its flag and XML members
        /// can be used on it directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itTableObject GetPrimaryTracking();
        
        /// <summary>
        /// Each of the following members returns a COM BSTR that is marshaled into a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030026)]
        public virtual extern string TrackDateReceived();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030027)]
        public virtual extern string TrackReturnDue();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030028)]
        public virtual extern string CustodyTransferTo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030029)]
        public virtual extern string CustodyTransferFrom();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003002b)]
        public virtual extern string CustodyReason();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003002c)]
        public virtual extern string NextServiceDueDate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003002d)]
        public virtual extern string AssetLocation();
        
        /// <summary>
        /// Item takes a VARIANT selector and returns an IDispatch pointer, so the result is an
        /// untyped object that must be cast to an interface before early-bound use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] [MarshalAs(UnmanagedType.Struct)] object vItem);
        
        /// <summary>
        /// The internal identifier is read as a VARIANT rather than a fixed type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_InternalID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsDirty();
        
        /// <summary>
        /// The key is a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] int lKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        extern bool BelriTo._itBusinessObject.IsDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Returns an MSXML DOMDocument 3 interface; if bForPersist is omitted it is false, and
        /// being ref it may be changed by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 GetXMLDocument([Optional] [In] [Out] [DefaultParameterValue(false)] ref bool bForPersist);
    }
}
