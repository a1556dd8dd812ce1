/*
 * Declares the dual COM interface for personnel records, with three members. Fetch takes an int
 * key and returns an IXMLDOMDocument3, Delete takes lOfficerNo with an sAuditDesc, and Save takes
 * the document by reference with an sAuditDesc. Unlike the master index interfaces, Fetch takes no
 * bViewSecureIncd flag and there is no history call.
 */
namespace MileRex {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("2D8BD64D-E6D1-41EB-A463-C19FAF257A07")]
    public interface _itPersonnelPersist {
        
        /// <summary>
        /// lKey is a 32-bit int passed by value. The returned wrapper can be released early with
        /// Marshal.ReleaseComObject once the caller is done with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        MSXML2.IXMLDOMDocument3 Fetch([System.Runtime.InteropServices.InAttribute()] int lKey);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        void Delete([System.Runtime.InteropServices.InAttribute()] int lOfficerNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
        
        /// <summary>
        /// Save may replace the document object in oDoc. Other references to the earlier document
        /// are not updated, so they must be refreshed from oDoc.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAuditDesc);
    }
}
