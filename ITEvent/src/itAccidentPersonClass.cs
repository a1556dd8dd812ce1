/*
 * Wraps a creatable COM class for accident person rows; no member has a managed body. Each extern
 * call marked InternalCall is forwarded by the runtime to the COM object activated under the class
 * GUID. Creating an instance with new starts that COM object. The members here expose column
 * access, new/dirty/deleted flags, XML element filling and save completion from the shared
 * table-object interface.
 */
namespace ITEvent
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID selects which registered COM class is activated, so it must match the type library
    /// entry.
    /// </summary>
    [Guid("1909A57B-814F-4B35-8005-B9074D2BC846")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itAccidentPersonClass : _itAccidentPerson, itAccidentPerson, BelriTo._itTableObject {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In] [MarshalAs(UnmanagedType.Struct)] object vColumn);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        
        /// <summary>
        /// The table name comes back as a COM BSTR and is marshaled into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SQLTableName();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsNew();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsDirty();
        
        /// <summary>
        /// Setter half of the IsDirty property; the bool crosses the COM boundary as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDirty([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_IsDeleted();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_IsDeleted([In] bool p0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        
        /// <summary>
        /// Leaving out bForPersist passes false; because it is ref, the COM side may also write
        /// back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional] [In] [Out] [DefaultParameterValue(false)] ref bool bForPersist);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In] [MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
