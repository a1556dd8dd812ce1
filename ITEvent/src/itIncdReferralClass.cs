/*
 * Lets .NET code create and drive a COM object for a referral row, with no managed logic or fields
 * of its own. Each member is an extern call that the runtime forwards to the COM object, so the
 * column values and the new, dirty and deleted flags all live on the COM side.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID that new uses to create the COM object. With ClassInterface None,
    /// callers reach members only through the implemented interfaces.
    /// </summary>
    [Guid("21305C6D-2889-4CE5-89D9-16E9F3062528")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itIncdReferralClass : _itIncdReferral, itIncdReferral, BelriTo._itTableObject
    {
        /// <summary>
        /// vColumn crosses as a VARIANT, so a .NET int arrives as VT_I4 and a string as VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelriTo._itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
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
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement);
        /// <summary>
        /// Both arguments are ref, so the caller's variables hold whatever the COM side leaves in
        /// them. Omitting bForPersist sends false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
