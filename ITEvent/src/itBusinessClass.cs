/*
 * Runtime-callable wrapper for a COM class: new itBusinessClass() asks the runtime to create the
 * COM object from the GUID below. Each extern member is dispatched to that object through the
 * implemented interfaces, with arguments and results converted between managed types, VARIANTs,
 * BSTRs and interface pointers.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BelriTo;
    using MSXML2;

    [ComImport, Guid("30DD5019-C4B2-46B6-8649-AA8C1597AECD"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itBusinessClass : _itBusiness, itBusiness, _itTableObject
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern _itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        /// <summary>
        /// The count comes straight from the COM object, because this class caches nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// Passing bForPersist is optional, and an omitted value means false. Because the flag is
        /// declared [In, Out], its final value is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);

        public virtual extern bool IsNew { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; }

        /// <summary>
        /// IsDirty can be written as well as read, so managed code can set or clear the flag the
        /// COM object reports.
        /// </summary>
        public virtual extern bool IsDirty { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }

        public virtual extern bool IsDeleted { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] set; }

        public virtual extern string SQLTableName { [return: MarshalAs(UnmanagedType.BStr)] [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
