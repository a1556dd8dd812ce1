/*
 * Wraps a COM list of UI items. It can report its size, copy itself, look up one item by key, or
 * return all items at once, and the runtime forwards every call to the COM object.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("0A68A7F1-8D63-4604-9480-BBA02918BC9F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface((short) 0)]



    public class itUIListClass : _itUIList, itUIList
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern int Count();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern itUIList Clone();
        /// <summary>
        /// vValue is marshalled as a VARIANT, so the signature does not fix the key type; the COM
        /// object decides how the key is matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern itUIListItem Item([In, MarshalAs(UnmanagedType.Struct)] object vValue);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern object Items();
    }
}
