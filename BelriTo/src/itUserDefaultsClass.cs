/*
 * Wraps a COM table object for user-defaults rows through the shared table-object interface. It
 * reports its column count and writes either its columns or its whole row into an MSXML element
 * passed by reference. Once a save has finished, it accepts the primary-key value, and the runtime
 * forwards every call to the COM object.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using DBObject;
    using MSXML2;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("10C45E89-45F1-4528-8FDE-688EA04C4A74")]
    [ClassInterface((short) 0)]



    public class itUserDefaultsClass : _itUserDefaults, itUserDefaults, _itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement);
        /// <summary>
        /// oElement is passed by ref in both directions, so the COM side may hand back a different
        /// element object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        /// <summary>
        /// vPKValue arrives as a VARIANT, so this signature does not fix the key's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
