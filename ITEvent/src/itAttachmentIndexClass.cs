/*
 * Gives .NET code a creatable wrapper over a COM class identified by its GUID. The C# declarations
 * only describe marshalling, while the COM object carries out each call and keeps the state behind
 * the flag properties between calls on the same instance.
 */
namespace ITEvent
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using BelriTo;
    using MSXML2;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F398BBED-7F50-4C42-9675-82D850C2D2ED"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class itAttachmentIndexClass : _itAttachmentIndex, itAttachmentIndex, _itTableObject
    {
        /// <summary>
        /// get_Column is an ordinary method flagged SpecialName, and its key argument travels as a
        /// VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern _itColumn get_Column([In, MarshalAs(UnmanagedType.Struct)] object vColumn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// The XML element reference crosses in both directions, so after the call the caller's
        /// variable may point to a different element than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [In, Out, Optional, DefaultParameterValue(false)] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);

        /// <summary>
        /// IsNew has only a getter here, while IsDirty and IsDeleted below can also be set from
        /// managed code.
        /// </summary>
        public virtual extern bool IsNew { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        public virtual extern bool IsDirty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        public virtual extern bool IsDeleted { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        public virtual extern string SQLTableName { [return: MarshalAs(UnmanagedType.BStr)] [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
