/*
 * Declares the dual COM interface for K9 records. Fetch returns an IXMLDOMDocument3 for an int
 * key, Delete takes lK9No and an sAuditDesc, and Save takes such a document back by reference. The
 * signatures carry no HRESULT, so a failing HRESULT from the server surfaces in .NET as an
 * exception, typically a COMException, rather than as a return code.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a GUID means instances come from the COM object itself. Casting a server
    /// object to this interface triggers QueryInterface for that GUID, and the cast throws
    /// InvalidCastException if the object does not answer to it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("130F643C-9717-4DE9-8CD2-4E3EB0AE2356")]
    public interface _itK9Persist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        void Delete([System.Runtime.InteropServices.InAttribute()] int lK9No, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
    }
}
