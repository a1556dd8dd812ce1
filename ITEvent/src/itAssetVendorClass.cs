/*
 * Wraps a registered COM class for use from .NET. Every member is extern with an implementation
 * supplied by the runtime, so reading columns, the table name or the state flags, filling XML
 * elements and reporting a save all run inside the COM object rather than in managed code.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BelriTo;
    using MSXML2;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AA698074-C1D7-4FDC-B744-A79BB7CCB869")]
    public class itAssetVendorClass : _itAssetVendor, itAssetVendor, _itTableObject
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern _itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// The optional bForPersist flag is false when omitted, and because it is passed [In, Out]
        /// by reference, whatever value the COM side leaves in it is copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from this or any other call surfaces as
        /// a managed exception rather than as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);

        public virtual extern bool IsNew { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        public virtual extern bool IsDirty { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        public virtual extern bool IsDeleted { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The BSTR is turned into a managed string on return.
        /// </summary>
        public virtual extern string SQLTableName { [return: MarshalAs(UnmanagedType.BStr)] [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
