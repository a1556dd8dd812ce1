/*
 * Wraps a COM table object for user-group rows through the shared table-object interface. It
 * reports its column count, fills an MSXML element with its columns or its full row, and takes the
 * primary-key value after a save; each call runs in the COM object.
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

    [ComImport, Guid("61851F76-8051-49FB-98B7-A4989098C81C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface((short) 0)]

    public class itUserGroupClass : _itUserGroup, itUserGroup, _itTableObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ColumnCount();
        /// <summary>
        /// oElement is passed by ref in both directions, so the COM side may replace the caller's
        /// element rather than only adding children to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillColumns([In, MarshalAs(UnmanagedType.Interface), Out] ref IXMLDOMElement oElement);
        /// <summary>
        /// bForPersist defaults to false when omitted, and the COM side can write back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FillXMLElement([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oElement, [Optional, DefaultParameterValue(false), In, Out] ref bool bForPersist);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveCompleted([In, MarshalAs(UnmanagedType.Struct)] object vPKValue);
    }
}
