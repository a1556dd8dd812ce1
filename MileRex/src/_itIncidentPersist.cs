/*
 * Declares the dual COM interface through which .NET code calls the server's incident methods,
 * with no C# bodies because the runtime routes every call into the COM object. Fetch and
 * FetchRelatedCitations each take an int key and return an MSXML IXMLDOMDocument3. Save accepts
 * that same document type by reference, so a fetched document can be passed straight back to it.
 * Delete and Save both send an sAuditDesc string, marshaled as a BSTR, alongside the record.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Declaration order is vtable order. Under the default dual layout, Fetch sits in slot 7,
    /// after IUnknown's 3 slots and IDispatch's 4, and each later member takes the next slot.
    /// Reordering or inserting a member here sends calls to the wrong server method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("C10CDC78-7A92-46C0-833D-78BBFAE019CF")]
    public interface _itIncidentPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        MSXML2.IXMLDOMDocument3 FetchRelatedCitations([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000A)]
        void Delete([System.Runtime.InteropServices.InAttribute()] int lIncidentNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// oDoc is ref with both In and Out, so the server can hand back a different document. Read
        /// the result from the variable after the call, not from a reference kept earlier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x6002000B)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
    }
}
