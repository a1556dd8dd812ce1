/*
 * Wraps the creatable COM class for asset service rows, with no managed logic of its own. Each
 * extern method is routed by the runtime to the COM instance created from the GUID below. No class
 * interface is generated, so calls go through the implemented interfaces. The table-object members
 * read columns and state flags, move data into and out of MSXML elements, and report save
 * completion with a primary key.
 */
namespace ITEvent
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must match the registered COM class that the wrapper activates.
    /// </summary>
    [Guid("ED66ED63-A239-4630-AEE6-F85D282E4AE5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itAssetServiceClass : _itAssetService, itAssetService, BelriTo._itTableObject {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);
        
        /// <summary>
        /// Returns the column count as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// IsNew is read-only through this wrapper.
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
        /// The deleted flag is written as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        /// <summary>
        /// Omitting bForPersist passes false; since it is ref, the callee may change the caller's
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional] [In] [Out] [DefaultParameterValue(false)] ref bool bForPersist);
        
        /// <summary>
        /// The primary key is passed as a VARIANT, so its managed type is not fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
