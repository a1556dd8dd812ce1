/*
 * Declares the dual COM interface for property records. It has the same four members as the
 * vehicle interface: Fetch and FetchHistory return an IXMLDOMDocument3, Delete takes lPropertyNo
 * with an sAuditDesc, and Save takes the document by reference. Both fetches take bViewSecureIncd,
 * and only FetchHistory adds bLoadFullHistory.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps the interface out of type browsers. FNonExtensible means late-bound callers
    /// see exactly the listed members. Declaration order must stay the vtable order, with Fetch
    /// first at slot 7.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8A70021A-CD6F-4BEE-B55E-F6E5DE44BC50")]
    public interface _itMIPropertyPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        MSXML2.IXMLDOMDocument3 FetchHistory(
                    [System.Runtime.InteropServices.InAttribute()] int lKey, 
                    [System.Runtime.InteropServices.InAttribute()] bool bViewSecureIncd, 
                    [System.Runtime.InteropServices.InAttribute()] bool bLoadFullHistory);
        
        /// <summary>
        /// lPropertyNo is a 32-bit int, so it ranges from -2147483648 to 2147483647. sAuditDesc is
        /// marshaled as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        void Delete(
                    [System.Runtime.InteropServices.InAttribute()] int lPropertyNo, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// Because oDoc is both In and Out, the marshaler passes the caller's pointer in and writes
        /// whatever pointer the server returns back into the variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        void Save(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
    }
}
