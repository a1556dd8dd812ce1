/*
 * Wraps a COM class that keeps UI lists per table number. Creating it with new activates the COM
 * object, and the runtime forwards each extern call to it through the implemented interfaces, so
 * no managed logic runs here.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the class identifier used for activation. ClassInterface 0 means no extra class
    /// interface is generated, so callers reach the members only through the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FA93AC13-0E95-4960-B04A-7E3B46CA233A")]
    [ClassInterface((short) 0)]



    public class itUIListCacheClass : _itUIListCache, itUIListCache
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void Clear();
        [DispId(0x60030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invalidate([In] itTableNumbers nTableNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern itUIList GetList([In] itTableNumbers nTableNo);
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetList([In] itTableNumbers nTableNo, [In, MarshalAs(UnmanagedType.Interface)] itUIList list);
    }
}
