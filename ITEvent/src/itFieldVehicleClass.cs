/*
 * Gives .NET code a typed handle on a COM object that the runtime creates from the Guid below and
 * calls into directly, since every method is extern with no managed body. Column access, the table
 * name, the new, dirty and deleted flags, XML exchange and the save callback all cross the COM
 * boundary.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITEvent
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8E7649DE-3F4D-4D86-BB73-191F48F70B4C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class itFieldVehicleClass : _itFieldVehicle, itFieldVehicle, BelriTo._itTableObject
    {
        // Methods

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        /// <summary>
        /// Returns a 32-bit integer from the COM side. Any failing HRESULT from these calls
        /// surfaces in .NET as an exception.
        /// </summary>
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
        /// <summary>
        /// The element is passed by reference in both directions, so after the call the caller's
        /// variable may point to another element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([MarshalAs(UnmanagedType.Struct), In] object vPKValue);
    }
}
