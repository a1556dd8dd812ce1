/*
 * Declares a creatable COM class for accident property rows whose methods run entirely in the COM
 * component. The runtime routes every extern InternalCall member to the object created under the
 * GUID below. ClassInterfaceType.None means no class interface is generated, so callers normally
 * reach these members through the implemented interfaces. The table-object members cover columns,
 * row state flags, XML filling and save completion.
 */
namespace ITEvent
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Changing this GUID would bind the wrapper to a different COM class.
    /// </summary>
    [Guid("C34F3482-4DE2-4830-AA21-514ECCBB0086")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itAccidentPropertyClass : _itAccidentProperty, itAccidentProperty, BelriTo._itTableObject {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);
        
        /// <summary>
        /// The column count is returned as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        /// <summary>
        /// The IsNew flag is read through a getter and has no managed setter.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        
        /// <summary>
        /// The element reference is passed in and out, so the callee can both read it and replace
        /// the caller's reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional] [In] [Out] [DefaultParameterValue(false)] ref bool bForPersist);
        
        /// <summary>
        /// The primary key value is marshaled as a VARIANT, so the managed argument may be of any
        /// type the COM side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
