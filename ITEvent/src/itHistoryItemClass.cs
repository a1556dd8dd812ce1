/*
 * Declares a COM-imported class that .NET code can instantiate and use like any class, while all
 * work happens in the COM object. The runtime binds each extern member to the matching slot of an
 * implemented interface. The object reports its columns and table, keeps state flags the caller
 * can set, and reads from or writes to MSXML elements.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("620BB1FC-E07A-4B6F-80A6-FB670D25F400")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class itHistoryItemClass : _itHistoryItem, itHistoryItem, BelriTo._itTableObject
    {
        // Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([MarshalAs(UnmanagedType.Struct), In] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// The table name comes back as a BSTR, and the marshaler turns it into a managed string.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional, In, Out, DefaultParameterValue(false)] ref bool bForPersist);
        /// <summary>
        /// The key reaches the COM side as a VARIANT, so its type there follows the boxed type
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct), In] object vPKValue);
    }
}
