/*
 * Lets .NET code create and drive a COM object through a class whose members are all extern, bound
 * by the runtime to the COM object's interface slots. Callers reach the column and table data, the
 * three state flags and the XML exchange through it. When a save is done, they report the saved
 * key back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    /// <summary>
    /// The Guid picks the COM class that new creates. ClassInterfaceType.None means no extra class
    /// interface is generated for it, so callers use the listed interfaces.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("54B22F68-F77D-42BC-9291-474092B448D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itIncdArrestEventClass : _itIncdArrestEvent, itIncdArrestEvent, BelriTo._itTableObject
    {
        // Methods

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern BelriTo._itColumn get_Column([MarshalAs(UnmanagedType.Struct), In] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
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
        public virtual extern void FillColumns([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMElement oElement);
        /// <summary>
        /// The element and the flag both travel by reference. Leaving out bForPersist sends false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMElement oElement, [Optional, In, DefaultParameterValue(false), Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct), In] object vPKValue);
    }
}
