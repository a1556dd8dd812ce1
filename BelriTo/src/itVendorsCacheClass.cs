/*
 * Wraps a COM cache of vendors whose one member returns the vendor list as an MSXML DOM document
 * built by the COM object. The runtime forwards the call.
 */
namespace BelriTo
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using MSXML2;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("B06BD260-34A0-481C-8722-9AAF804E6E21"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface((short) 0)]



    public class itVendorsCacheClass : _itVendorsCache, itVendorsCache
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 GetList();
    }
}
