/*
 * Makes a COM class usable from .NET by declaring it as a class with only extern members, each of
 * which the runtime passes on to the COM object. Because the class interface is disabled, these
 * members are exposed through the listed interfaces. Any failing HRESULT comes back as an
 * exception.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("020C5F48-F2D0-4962-B5F7-3B8272559052")]
    public class itIncdAffidavitClass : _itIncdAffidavit, itIncdAffidavit, BelriTo._itTableObject
    {
        // Methods

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern BelriTo._itColumn get_Column([MarshalAs(UnmanagedType.Struct), In] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_SQLTableName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsNew();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDirty();
        /// <summary>
        /// The setters take a plain bool that the marshaler converts to the COM boolean type, so
        /// the caller can write both flags as well as read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMElement oElement);
        /// <summary>
        /// bForPersist is optional with a default of false. Like the element, it is passed by
        /// reference, so the call can change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional, In, Out, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
