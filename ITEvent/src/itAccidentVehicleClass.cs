/*
 * Provides a creatable managed handle for the COM class behind accident vehicle rows. Every member
 * is an extern stub that the runtime dispatches to the COM object activated from the class GUID.
 * Row state is held on the COM side and read or changed through the IsNew, IsDirty and IsDeleted
 * accessors. XML exchange and post-save handling come from the shared table-object interface.
 */
namespace ITEvent
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so only the implemented
    /// interfaces carry calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CCA956FB-04EF-4D28-8544-72067EE7B570")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itAccidentVehicleClass : _itAccidentVehicle, itAccidentVehicle, BelriTo._itTableObject {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);
        
        /// <summary>
        /// The count comes back as a 32-bit int from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// IsNew has a getter only, so it cannot be set through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsNew();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsDeleted();
        
        /// <summary>
        /// The deleted flag is set as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        /// <summary>
        /// bForPersist defaults to false when omitted and is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In] [Out] [Optional] [DefaultParameterValue(false)] ref bool bForPersist);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
