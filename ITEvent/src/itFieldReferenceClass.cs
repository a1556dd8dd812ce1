/*
 * Wraps a creatable COM object in a .NET class whose members have no managed body: the runtime
 * forwards each extern call to the COM object through the interfaces the class lists. Callers read
 * the table name and columns, read or set the state flags, and exchange MSXML elements with it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    /// <summary>
    /// Creating it with new asks COM for the class with this Guid, which must be registered. With
    /// no class interface generated, its members are reached only through the three listed
    /// interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("68AB976D-0B35-468A-9247-F2EDAFA3B730")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class itFieldReferenceClass : _itFieldReference, itFieldReference, BelriTo._itTableObject
    {
        // Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDirty([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsDeleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsDeleted([In] bool p0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        /// <summary>
        /// Both arguments are passed by reference, so the COM side may return a different element
        /// or change the flag. The flag is false when the caller leaves it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional, In, Out, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
